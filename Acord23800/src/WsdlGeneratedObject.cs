namespace Acord2_38_00
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class Payout_Type {
        
        /// <remarks/>
        public PERSISTKEY PayoutKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PayoutSysKey")]
        public SYSKEY[] PayoutSysKey;
        
        /// <remarks/>
        public string CarrierAdminSystem;
        
        /// <remarks/>
        public OLI_LU_INCOPTION IncomeOption;
        
        /// <remarks/>
        public OLI_LU_ANNPAYOUT PayoutType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumModalPayouts;
        
        /// <remarks/>
        public decimal PayoutAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayoutAmtSpecified;
        
        /// <remarks/>
        public double PayoutPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayoutPctSpecified;
        
        /// <remarks/>
        public OLI_LU_PAYMODE PayoutMode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;
        
        /// <remarks/>
        public OLI_LU_PAYMENTFORM PayoutForm;
        
        /// <remarks/>
        public OLI_LU_CONTINGJOINT ContingentJoint;
        
        /// <remarks/>
        public double AnnualIndex;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualIndexSpecified;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN TaxWithheldInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NextIndexDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextIndexDateSpecified;
        
        /// <remarks/>
        public decimal FederalTaxWithheld;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FederalTaxWithheldSpecified;
        
        /// <remarks/>
        public decimal JurisdictionTaxWithheld;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JurisdictionTaxWithheldSpecified;
        
        /// <remarks/>
        public double ExclusionRatio;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExclusionRatioSpecified;
        
        /// <remarks/>
        public double PrimaryReductionPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryReductionPctSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PayoutEndDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayoutEndDateSpecified;
        
        /// <remarks/>
        public double SecondaryReductionPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecondaryReductionPctSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContingencyBenefitChange")]
        public ContingencyBenefitChange_Type[] ContingencyBenefitChange;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NextPayoutDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextPayoutDateSpecified;
        
        /// <remarks/>
        public decimal PayoutTaxableAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayoutTaxableAmtSpecified;
        
        /// <remarks/>
        public string BankBranchName;
        
        /// <remarks/>
        public string BankName;
        
        /// <remarks/>
        public OLI_LU_BANKACCTTYPE BankAcctType;
        
        /// <remarks/>
        public string RoutingNumber;
        
        /// <remarks/>
        public string AccountNumber;
        
        /// <remarks/>
        public decimal AnnualFlatIncreaseAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualFlatIncreaseAmtSpecified;
        
        /// <remarks/>
        public decimal AdjInvestedAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdjInvestedAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_LEVELIZEDOPT LevelizationOption;
        
        /// <remarks/>
        public OLI_LU_PAYMODE LevelizationFrequency;
        
        /// <remarks/>
        public decimal GuarPayoutAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarPayoutAmtSpecified;
        
        /// <remarks/>
        public string BeneDesignationWording;
        
        /// <remarks/>
        public string ProductCode;
        
        /// <remarks/>
        public double AssumedInterestRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssumedInterestRateSpecified;
        
        /// <remarks/>
        public double SplitPctIncrement;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitPctIncrementSpecified;
        
        /// <remarks/>
        public OLI_LU_TAXRULE RMDTaxRule;
        
        /// <remarks/>
        public decimal PayoutAmtYTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayoutAmtYTDSpecified;
        
        /// <remarks/>
        public decimal PayoutAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayoutAmtATDSpecified;
        
        /// <remarks/>
        public OLI_LU_PARTICROLE AgeBasedOn;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN SelectedIncomeOptionInd;
        
        /// <remarks/>
        public string PlanName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PayoutAge;
        
        /// <remarks/>
        public decimal ExclusionAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExclusionAmountSpecified;
        
        /// <remarks/>
        public decimal LocalTaxWithheld;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalTaxWithheldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AnnuityStartingDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnuityStartingDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StartMonth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DayOfMonth;
        
        /// <remarks/>
        public OLI_LU_ALLOWEDDAY BusinessDayOfMonth;
        
        /// <remarks/>
        public OLI_LU_ALLOWEDDAY WeekInMonth;
        
        /// <remarks/>
        public OLI_LU_DAY DayOfWeek;
        
        /// <remarks/>
        public OLI_LU_LIVESTYPE LivesType;
        
        /// <remarks/>
        public OLI_LU_ANNIDX AnnualIndexType;
        
        /// <remarks/>
        public OLI_LU_TRNSFRAMTTYPE SourceTransferAmtType;
        
        /// <remarks/>
        public OLI_LU_PAYMODE PeriodCertainMode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PeriodCertainPeriods;
        
        /// <remarks/>
        public double ReturnPremPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnPremPctSpecified;
        
        /// <remarks/>
        public OLI_LU_TRNSFRAMTTYPE DestTransferAmtType;
        
        /// <remarks/>
        public OLI_LU_HOLDSTAT PayoutStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string EstTargetAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReinsuranceInfo")]
        public ReinsuranceInfo_Type[] ReinsuranceInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Participant")]
        public Participant_Type[] Participant;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxWithholding")]
        public TaxWithholding_Type[] TaxWithholding;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PayoutChange")]
        public PayoutChange_Type[] PayoutChange;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DateCollection")]
        public DateCollection_Type[] DateCollection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeriodCertainCC")]
        public PeriodCertainCC_Type[] PeriodCertainCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArrSource")]
        public ArrSource_Type[] ArrSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArrDestination")]
        public ArrDestination_Type[] ArrDestination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string BankPartyID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string BankingInfoID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_INCOPTION {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_CONTINGJOINT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class ContingencyBenefitChange_Type {
        
        /// <remarks/>
        public PERSISTKEY ContingencyBenefitChangeKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContingencyBenefitChangeSysKey")]
        public SYSKEY[] ContingencyBenefitChangeSysKey;
        
        /// <remarks/>
        public OLI_LU_BENREDUCEBASEDON BenefitChangeBasedOn;
        
        /// <remarks/>
        public OLI_LU_INCRDECR BenefitChangeDirection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContingentJoint", IsNullable=false)]
        public OLI_LU_CONTINGJOINT[] ContingentJointCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_BENREDUCEBASEDON {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_INCRDECR {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_LEVELIZEDOPT {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_TAXRULE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_ALLOWEDDAY {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_DAY {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_LIVESTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_TRNSFRAMTTYPE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class ReinsuranceInfo_Type {
        
        /// <remarks/>
        public PERSISTKEY ReinsuranceInfoKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReinsuranceInfoSysKey")]
        public SYSKEY[] ReinsuranceInfoSysKey;
        
        /// <remarks/>
        public decimal AdminFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdminFeeSpecified;
        
        /// <remarks/>
        public string CedentsTreatyIdent;
        
        /// <remarks/>
        public string ReinsurersTreatyIdent;
        
        /// <remarks/>
        public double RetentionPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetentionPctSpecified;
        
        /// <remarks/>
        public OLI_LU_REINRISKBASE ReinsuranceRiskBasis;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReinsuranceEffDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuranceEffDateSpecified;
        
        /// <remarks/>
        public OLI_LU_REINSPUR ReinsurancePurchMeth;
        
        /// <remarks/>
        public OLI_LU_PAYMODE ReinsurancePayMode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReinsurancePaidToDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsurancePaidToDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReinsurancePaidUpToDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsurancePaidUpToDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ReinsuranceIssueAge;
        
        /// <remarks/>
        public decimal ReinsuredAmt;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuredAmtSpecified;

        /// <remarks/>
        public decimal ModalGrossStdPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossStdPremAmtSpecified;
        
        /// <remarks/>
        public decimal ModalGrossStdAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossStdAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal ModalGrossSubstAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossSubstAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal ModalGrossSubstdPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossSubstdPremAmtSpecified;
        
        /// <remarks/>
        public decimal ModalExpenseAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalExpenseAllowanceAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_RETNLEV RetentionLevel;
        
        /// <remarks/>
        public decimal RetentionAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetentionAmtSpecified;
        
        /// <remarks/>
        public decimal UltimateCededAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UltimateCededAmtSpecified;
        
        /// <remarks/>
        public decimal ReinsurancePremiumTaxAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsurancePremiumTaxAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_POLSTAT ReinsurancePremStatus;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN ExperienceRefundingInd;
        
        /// <remarks/>
        public decimal RecaptureFeeAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecaptureFeeAmtSpecified;
        
        /// <remarks/>
        public decimal PolicyFeeAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyFeeAllowanceAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN LapseChargeBackInd;
        
        /// <remarks/>
        public decimal ReinsuranceValuationNetPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuranceValuationNetPremAmtSpecified;
        
        /// <remarks/>
        public decimal ReinsuranceWaivedPremiumAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuranceWaivedPremiumAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReinsuranceRecaptureDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuranceRecaptureDateSpecified;
        
        /// <remarks/>
        public OLI_LU_REINSPREMTAXREIMCD ReinsurancePremiumTaxReimbursementCode;
        
        /// <remarks/>
        public decimal NetAmtAtRisk;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetAmtAtRiskSpecified;
        
        /// <remarks/>
        public OLI_LU_RESVMETH ReserveMethod;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN IncreasingRiskInd;
        
        /// <remarks/>
        public double InterestRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterestRateSpecified;
        
        /// <remarks/>
        public OLI_LU_RESERVEFUNCTION ReserveFunction;
        
        /// <remarks/>
        public OLI_LU_RESVALTYPE ReserveValuationType;
        
        /// <remarks/>
        public OLI_LU_MORTALITYTBL MortalityOrMorbidityTable;
        
        /// <remarks/>
        public OLI_LU_SUBSTDRESV SubstdPolicyReserveMethod;
        
        /// <remarks/>
        public decimal ReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveAmtSpecified;
        
        /// <remarks/>
        public decimal SubstdReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstdReserveAmtSpecified;
        
        /// <remarks/>
        public decimal StatisticalPrem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatisticalPremSpecified;
        
        /// <remarks/>
        public decimal SubstdStatisticalPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstdStatisticalPremAmtSpecified;
        
        /// <remarks/>
        public decimal DeficiencyReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeficiencyReserveAmtSpecified;
        
        /// <remarks/>
        public decimal DeferredNetPremiumAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferredNetPremiumAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_ELIMPERIOD DisabilityWaitingPeriod;
        
        /// <remarks/>
        public string PremiumRateTable;
        
        /// <remarks/>
        public decimal CashSurrValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSurrValueSpecified;
        
        /// <remarks/>
        public decimal LastDivAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastDivAmtSpecified;
        
        /// <remarks/>
        public decimal LoanIntAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanIntAmtATDSpecified;
        
        /// <remarks/>
        public decimal PolFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolFeeSpecified;
        
        /// <remarks/>
        public decimal RequestedAmtAllReinsurers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedAmtAllReinsurersSpecified;
        
        /// <remarks/>
        public decimal UltimateFaceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UltimateFaceAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaidFromDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidFromDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PointInDuration;
        
        /// <remarks/>
        public OLI_LU_REINSURE_SUBMITTYPES ReinsuranceSubmissionType;
        
        /// <remarks/>
        public decimal FlatExtraReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlatExtraReserveAmtSpecified;
        
        /// <remarks/>
        public decimal TaxReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxReserveAmtSpecified;
        
        /// <remarks/>
        public decimal AnnualAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal PriorNetRiskAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorNetRiskAmtSpecified;
        
        /// <remarks/>
        public decimal DeathBenefitClaimAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeathBenefitClaimAmtSpecified;
        
        /// <remarks/>
        public decimal AnnualGrossFlatExtraAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualGrossFlatExtraAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal AnnualGrossFlatExtraPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualGrossFlatExtraPremAmtSpecified;
        
        /// <remarks/>
        public decimal AnnualGrossStdAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualGrossStdAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal AnnualGrossSubstdAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualGrossSubstdAllowanceAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AllowancePointInDuration;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PremiumPointInDuration;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangePointInDuration;
        
        /// <remarks/>
        public OLI_LU_RECAPELIG RecaptureEligibilityCd;
        
        /// <remarks/>
        public OLI_LU_REINRISKBASE RetrocessionRiskBasis;
        
        /// <remarks/>
        public OLI_LU_REINSSOURCE RetroDirectTypeCd;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN PolicyFeeCommissionInd;
        
        /// <remarks/>
        public OLI_LU_REINSISSUECAT IssueCategory;
        
        /// <remarks/>
        public OLI_LU_PAYMODE BillingFrequencyMode;
        
        /// <remarks/>
        public double GAAPFactor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GAAPFactorSpecified;
        
        /// <remarks/>
        public decimal GAAPReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GAAPReserveAmtSpecified;
        
        /// <remarks/>
        public double SubstdGAAPFactor;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstdGAAPFactorSpecified;
        
        /// <remarks/>
        public decimal SubstdGAAPReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstdGAAPReserveAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_GAAPCALCBASIS GAAPReserveCalculationBasisCd;
        
        /// <remarks/>
        public OLI_LU_GAAPCALCBASIS SubstdGAAPReserveCalculationBasisCd;
        
        /// <remarks/>
        public decimal SubstdDeficiencyReserveAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubstdDeficiencyReserveAmtSpecified;
        
        /// <remarks/>
        public decimal ModalGrossFlatExtraAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossFlatExtraAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal ModalGrossFlatExtraPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossFlatExtraPremAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AsOfDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AsOfDateSpecified;
        
        /// <remarks/>
        public string CarrierCode;
        
        /// <remarks/>
        public string CarrierName;
        
        /// <remarks/>
        public double ReinsuredPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuredPctSpecified;
        
        /// <remarks/>
        public decimal ModalGrossTotalPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossTotalPremAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReinsuranceEndDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuranceEndDateSpecified;
        
        /// <remarks/>
        public decimal CashSurrValuePerUnitEndCurrYr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSurrValuePerUnitEndCurrYrSpecified;
        
        /// <remarks/>
        public decimal CashSurrValuePerUnitPriorYr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSurrValuePerUnitPriorYrSpecified;
        
        /// <remarks/>
        public decimal PaidInAdvancePremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidInAdvancePremAmtSpecified;
        
        /// <remarks/>
        public decimal ReserveAmtNextYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveAmtNextYearSpecified;
        
        /// <remarks/>
        public decimal StatisticalPremPerUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatisticalPremPerUnitSpecified;
        
        /// <remarks/>
        public decimal TotalAllowanceAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAllowanceAmtITDSpecified;
        
        /// <remarks/>
        public decimal TotalPremAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPremAmtITDSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InterestDuration;
        
        /// <remarks/>
        public OLI_LU_PAYMODE InterestDurationQualifier;
        
        /// <remarks/>
        public OLI_LU_EMPLOYMENTCLASS EmploymentClass;
        
        /// <remarks/>
        public string ProductCode;
        
        /// <remarks/>
        public decimal ModalPremNetDueAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalPremNetDueAmtSpecified;
        
        /// <remarks/>
        public decimal ModalNetStdPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalNetStdPremAmtSpecified;
        
        /// <remarks/>
        public decimal ModalNetStdAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalNetStdAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal ModalNetSubstdPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalNetSubstdPremAmtSpecified;
        
        /// <remarks/>
        public decimal ModalNetSubstdAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalNetSubstdAllowanceAmtSpecified;
        
        /// <remarks/>
        public decimal ModalNetFlatExtraPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalNetFlatExtraPremAmtSpecified;
        
        /// <remarks/>
        public decimal ModalNetFlatExtraAllowanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalNetFlatExtraAllowanceAmtSpecified;
        
        /// <remarks/>
        public string BillNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SystemMessage")]
        public SystemMessage_Type[] SystemMessage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalInterestRateInfo")]
        public AdditionalInterestRateInfo_Type[] AdditionalInterestRateInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string CarrierPartyID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_REINRISKBASE {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
