namespace Acord2_38_00 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class LifeParticipant_Type {
        
        public PERSISTKEY LifeParticipantKey;
        
        [System.Xml.Serialization.XmlElementAttribute("LifeParticipantSysKey")]
        public SYSKEY[] LifeParticipantSysKey;
        
        public string ParticipantName;
        
        public OLI_LU_PARTICROLE LifeParticipantRoleCode;
        
        public double ParticipationPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParticipationPctSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssueAge;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ClosedAge;
        
        public OLI_LU_GENDER IssueGender;
        
        public OLI_LU_NATION ResidenceNationAtIssue;
        
        public OLI_LU_STATE ResidenceJurisdictionAtIssue;
        
        public OLI_LU_OCCUPRATING OccupRating;
        
        public decimal PermFlatExtraAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermFlatExtraAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PermFlatExtraEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermFlatExtraEndDateSpecified;
        
        public OLI_LU_SMOKERSTAT SmokerStat;
        
        public OLI_LU_TOBPREMBASIS TobaccoPremiumBasis;
        
        public string RatingReason;
        
        public OLI_LU_BOOLEAN RatingOverriddenInd;
        
        public OLI_LU_RATINGS PermTableRating;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PermTableRatingEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermTableRatingEndDateSpecified;
        
        public OLI_LU_RATINGS TempTableRating;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TempTableRatingStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempTableRatingStartDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TempTableRatingEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempTableRatingEndDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TempFlatEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempFlatEndDateSpecified;
        
        public decimal TempFlatExtraAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempFlatExtraAmtSpecified;
        
        public OLI_LU_FLATEXTRAPREMBASISCODE FlatExtraPremBasis;
        
        public decimal ModalGrossFlatExtraPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossFlatExtraPremAmtSpecified;
        
        public decimal ModalGrossFlatExtraAllowanceAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossFlatExtraAllowanceAmtSpecified;
        
        public OLI_LU_BOOLEAN IssuedAsAppliedInd;
        
        public OLI_LU_UNWRITECLASS UnderwritingClass;
        
        public OLI_LU_UNWRITESUBCLASS UnderwritingSubClass;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BeneficiarySeqNum;
        
        public double BeneficiaryPercentDistribution;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeneficiaryPercentDistributionSpecified;
        
        public decimal BeneficiaryAmountDistribution;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BeneficiaryAmountDistributionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ParticipationNumerator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ParticipationDenominator;
        
        public OLI_LU_BOOLEAN IrrevokableInd;
        
        public OLI_LU_BENEFICIARYSHAREMETHOD BeneficiaryShareMethod;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BeneficiaryCommonDisasterPeriod;
        
        public OLI_LU_DISTOPTION DistributionOption;
        
        public string DistributionOptionDesc;
        
        public OLI_LU_BENEDESIGNATION BeneficiaryDesignation;
        
        public string BeneficiaryDesignationDesc;
        
        public OLI_LU_REL BeneficiaryRoleCode;
        
        public OLI_LU_RELDESC BeneficiaryRoleCodeDesc;
        
        public string InsurableInterestReason;
        
        public string ASCOCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReconsiderationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReconsiderationDateSpecified;
        
        public OLI_LU_RATCOMMRUL RatingCommissionRule;
        
        public string ClassName;
        
        public string CommissionLink;
        
        public OLI_LU_CLISTAT ParticipantStatus;
        
        public OLI_LU_UNDSTAT UnderwritingStatus;
        
        public OLI_LU_INFOOBTAINTYPE IssueAgeSource;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AgeSetBackQuantity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OriginalIssueAge;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InsuredSeqNum;
        
        public decimal ModalGrossPermFlatExtraAllowanceAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossPermFlatExtraAllowanceAmtSpecified;
        
        public decimal ModalGrossTempFlatExtraAllowanceAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalGrossTempFlatExtraAllowanceAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TempFlatExtraDuration;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EffDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffDateSpecified;
        
        public OLI_LU_AGECALCMETH AgeCalculationType;
        
        public double TempPercentageLoading;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempPercentageLoadingSpecified;
        
        public double PermPercentageLoading;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermPercentageLoadingSpecified;
        
        public string PermTableRatingAlphaCode;
        
        public string TempTableRatingCode;
        
        public string Occupation;
        
        public OLI_LU_OCCUPCLASS OccupClass;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PrivacyLastCommunicationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrivacyLastCommunicationDateSpecified;
        
        public OLI_LU_INCOPTION BeneficiaryIncomeOption;
        
        public string BeneficiaryIncomeOptionDesc;
        
        public OLI_LU_RATINGTYPE TempRatingType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ProceedsHoldDuration;
        
        public OLI_LU_MEASUNITS ProceedsHoldDurUnitMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastRatingDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastRatingDateSpecified;
        
        public OLI_LU_EMPLOYMENTCLASS EmploymentClass;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BeneficiaryClaimPeriod;
        
        public OLI_LU_MEASUNITS BeneClaimPeriodMeasureUnit;
        
        public OLI_LU_RATINGTYPE PermRatingType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TermDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TermDateSpecified;
        
        public decimal FaceAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaceAmtSpecified;
        
        public OLI_LU_BOOLEAN LivesWithPrimaryInsInd;
        
        public OLI_LU_BOOLEAN DependentOnPrimaryInsInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TempFlatStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempFlatStartDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TempFlatExtraOverrideEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempFlatExtraOverrideEndDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TempFlatExtraOverrideEffDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempFlatExtraOverrideEffDateSpecified;
        
        public decimal PermRatingAmtPerThou;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PermRatingAmtPerThouSpecified;
        
        public decimal TempRatingAmtPerThou;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TempRatingAmtPerThouSpecified;
        
        public OLI_LU_BOOLEAN TemporaryRoleInd;
        
        public OLI_LU_BOOLEAN PreferredBeneficiaryInd;
        
        public decimal ModalPermRatingAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalPermRatingAmtSpecified;
        
        public decimal ModalTempRatingAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModalTempRatingAmtSpecified;
        
        public OLI_LU_BOOLEAN ConversionEligibleInd;
        
        public OLI_LU_BONUSREAS PremiumBonusReason;
        
        public decimal PremiumBonusAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumBonusAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PremiumBonusExpiryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumBonusExpiryDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("SubstandardRating")]
        public SubstandardRating_Type[] SubstandardRating;
        
        [System.Xml.Serialization.XmlElementAttribute("AssocParticipantObjectInfo")]
        public AssocParticipantObjectInfo_Type[] AssocParticipantObjectInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("UnderwritingResult")]
        public UnderwritingResult_Type[] UnderwritingResult;
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryInfo")]
        public DeliveryInfo_Type[] DeliveryInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("BeneficiaryIncomeOptionInfo")]
        public BeneficiaryIncomeOptionInfo_Type[] BeneficiaryIncomeOptionInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AlternatePolicyOption")]
        public AlternatePolicyOption_Type[] AlternatePolicyOption;
        
        [System.Xml.Serialization.XmlElementAttribute("BeneIncomeRestriction")]
        public BeneIncomeRestriction_Type[] BeneIncomeRestriction;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string PartyID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string MailingAddressID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class SubAccountInfo_Type {
        
        public PERSISTKEY SubAccountInfoKey;
        
        [System.Xml.Serialization.XmlElementAttribute("SubAccountInfoSysKey")]
        public SYSKEY[] SubAccountInfoSysKey;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string SubAccountID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class GroupCoverage_Type {
        
        public PERSISTKEY GroupCoverageKey;
        
        [System.Xml.Serialization.XmlElementAttribute("GroupCoverageSysKey")]
        public SYSKEY[] GroupCoverageSysKey;
        
        public OLI_LU_PAYTYPES BenefitBasis;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAge;
        
        public OLI_LU_BOOLEAN EvidenceOfInsurabilityReqInd;
        
        [System.Xml.Serialization.XmlElementAttribute("ReductionScheduleInfo")]
        public ReductionScheduleInfo_Type[] ReductionScheduleInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class CoverageXLat_Type {
        
        public OLI_LU_CLIENTLANGUAGES Language;
        
        public string ShortName;
        
        public string PlanName;
        
        public string FiledFormNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_JOINTAGETYPE {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class LifeUSA_Type {
        
        public decimal DeemedCashValueAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeemedCashValueAmtSpecified;
        
        public decimal DeemedFaceAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeemedFaceAmtSpecified;
        
        public OLI_LU_LIFETEST DefLifeInsMethod;
        
        public decimal GuidelineAnnPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineAnnPremSpecified;
        
        public decimal CumGuidelineAnnPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumGuidelineAnnPremSpecified;
        
        public decimal GuidelineSinglePrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineSinglePremSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MaterialChangeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaterialChangeDateSpecified;
        
        public double MatChangeNSP;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatChangeNSPSpecified;
        
        public decimal MatChangeAV;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatChangeAVSpecified;
        
        public OLI_LU_BOOLEAN MECInd;
        
        public OLI_LU_BOOLEAN MECConvInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MECDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MECDateSpecified;
        
        public decimal MECMaxContribution;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MECMaxContributionSpecified;
        
        public decimal InitSevenPayPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitSevenPayPremSpecified;
        
        public decimal SevenPayPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SevenPayPremSpecified;
        
        public decimal CumSevenPayPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumSevenPayPremSpecified;
        
        public decimal TaxableAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableAmtSpecified;
        
        public decimal TaxableIncomeAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableIncomeAmtSpecified;
        
        public OLI_LU_TAXTYPE TaxGrandfatheredType;
        
        public decimal Amount1035;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Amount1035Specified;
        
        public decimal Basis1035;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Basis1035Specified;
        
        public OLI_LU_BOOLEAN MEC1035;
        
        public OLI_LU_BOOLEAN Internal1035;
        
        public decimal Loan1035;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Loan1035Specified;
        
        public decimal AccumValue1035;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccumValue1035Specified;
        
        public decimal TaxableGain1035;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableGain1035Specified;
        
        public decimal UnnecPremPaidITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnnecPremPaidITDSpecified;
        
        public decimal UnnecGAP;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnnecGAPSpecified;
        
        public decimal UnnecGSP;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnnecGSPSpecified;
        
        public decimal Unadjust7PayPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unadjust7PayPremSpecified;
        
        public decimal HighAvgAmtsPaid;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighAvgAmtsPaidSpecified;
        
        public decimal DEFRASumPremsITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEFRASumPremsITDSpecified;
        
        public decimal TAMRASumPremsITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAMRASumPremsITDSpecified;
        
        public decimal DEFRASumDisburseL2Y;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEFRASumDisburseL2YSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DEFRADisburseDateL2Y;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEFRADisburseDateL2YSpecified;
        
        public decimal DEFRATaxablePortionL2Y;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEFRATaxablePortionL2YSpecified;
        
        public decimal DEFRADisburseBasisL2Y;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEFRADisburseBasisL2YSpecified;
        
        public decimal DEFRADisburseAVL2Y;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DEFRADisburseAVL2YSpecified;
        
        public decimal LifeInsTestMaxContribution;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LifeInsTestMaxContributionSpecified;
        
        public OLI_LU_BOOLEAN CorridorInd;
        
        public decimal GLPExcessPayAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GLPExcessPayAmtSpecified;
        
        public decimal SevenPayExcessPayAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SevenPayExcessPayAmtSpecified;
        
        public decimal GuidelineAnnAVFPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineAnnAVFPremAmtSpecified;
        
        public decimal GuidelineSingleAVFPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelineSingleAVFPremAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MECAccumStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MECAccumStartDateSpecified;
        
        public decimal CumSevenPayPremWthdrwl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumSevenPayPremWthdrwlSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SevenPayPremStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SevenPayPremStartDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SevenPayPremEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SevenPayPremEndDateSpecified;
        
        public OLI_LU_BOOLEAN ERISAInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SevenPayYear;
        
        public OLI_LU_MECTYPE MECType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string PremsExceedDBYearMonth;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BenefitChangeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenefitChangeDateSpecified;
        
        public OLI_LU_BOOLEAN Exchange1035Ind;
        
        [System.Xml.Serialization.XmlElementAttribute("SevenPayTestHistory")]
        public SevenPayTestHistory_Type[] SevenPayTestHistory;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_LIFETEST {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_MECTYPE {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class SevenPayTestHistory_Type {
        
        public PERSISTKEY SevenPayTestHistoryKey;
        
        [System.Xml.Serialization.XmlElementAttribute("SevenPayTestHistorySysKey")]
        public SYSKEY[] SevenPayTestHistorySysKey;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SevenPayYear;
        
        public decimal CumSevenPayPrem;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumSevenPayPremSpecified;
        
        public decimal TAMRAPrems;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAMRAPremsSpecified;
        
        public decimal TAMRASumPremsITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAMRASumPremsITDSpecified;
        
        public decimal SevenPayPremWthdrwl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SevenPayPremWthdrwlSpecified;
        
        public decimal CumSevenPayPremWthdrwl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumSevenPayPremWthdrwlSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class LifeCanada_Type {
        
        public PERSISTKEY LifeCanadaKey;
        
        [System.Xml.Serialization.XmlElementAttribute("LifeCanadaSysKey")]
        public SYSKEY[] LifeCanadaSysKey;
        
        public decimal MaxTaxExemptPremAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTaxExemptPremAmtSpecified;
        
        public OLI_LU_EXEMPTTAXRULE MaxExemptPremTaxRule;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class OLI_LU_EXEMPTTAXRULE {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class Superannuation_Type {
        
        public decimal EmpStdDiscContAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmpStdDiscContAmtSpecified;
        
        public OLI_LU_PAYMODE EmpStdDiscContFreq;
        
        public double EmpStdDiscSalPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmpStdDiscSalPctSpecified;
        
        public decimal EmpAddlDiscContAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmpAddlDiscContAmtSpecified;
        
        public OLI_LU_PAYMODE EmpAddlDiscContFreq;
        
        public double EmpAddlDiscSalPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EmpAddlDiscSalPctSpecified;
        
        public decimal GuarContAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarContAmtSpecified;
        
        public OLI_LU_PAYMODE GuarFreq;
        
        public double GuarSalPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarSalPctSpecified;
        
        public decimal MemContAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemContAmtSpecified;
        
        public OLI_LU_PAYMODE MemContFreq;
        
        public double MemSalPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemSalPctSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EarliestStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EarliestStartDateSpecified;
        
        public decimal MemberCoverSalaryAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemberCoverSalaryAmtSpecified;
        
        public string CategoryDescription;
        
        public OLI_LU_BOOLEAN ClaimTaxDeduction;
        
        public decimal UndeductedContValITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UndeductedContValITDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
