namespace Acord2_38_00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class Rider_Type {
        
        /// <remarks/>
        public PERSISTKEY RiderKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RiderSysKey")]
        public SYSKEY[] RiderSysKey;
        
        /// <remarks/>
        public OLI_LU_RIDERTYPE RiderTypeCode;
        
        /// <remarks/>
        public OLI_LU_RIDERSUBTYPE RiderSubTypeCode;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public string RiderCode;
        
        /// <remarks/>
        public string ProductVersionCode;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN WaiverSignal;
        
        /// <remarks/>
        public OLI_LU_POLSTAT RiderStatus;
        
        /// <remarks/>
        public OLI_LU_STATREASON StatusReason;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EffDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TermDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TermDateSpecified;
        
        /// <remarks/>
        public decimal TotAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotAmtSpecified;
        
        /// <remarks/>
        public decimal TotAmtLastAnn;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotAmtLastAnnSpecified;
        
        /// <remarks/>
        public OLI_LU_LIVESTYPE LivesType;
        
        /// <remarks/>
        public decimal DeductAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeductAmtSpecified;
        
        /// <remarks/>
        public decimal PeriodicAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeriodicAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_PAYMODE PeriodicMode;
        
        /// <remarks/>
        public decimal PaymentAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentAmtSpecified;
        
        /// <remarks/>
        public decimal AnnualPaymentAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualPaymentAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_BENEPERIOD BenefitPeriod;
        
        /// <remarks/>
        public OLI_LU_PAYMODE BenefitMode;
        
        /// <remarks/>
        public double NumberOfUnits;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfUnitsSpecified;
        
        /// <remarks/>
        public string FormNo;
        
        /// <remarks/>
        public string FiledFormNumber;
        
        /// <remarks/>
        public double NursingCareDailyBenefitPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NursingCareDailyBenefitPctSpecified;
        
        /// <remarks/>
        public double HomeCommunityBasedCarePct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeCommunityBasedCarePctSpecified;
        
        /// <remarks/>
        public decimal NursingCareDailyBenefitAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NursingCareDailyBenefitAmtSpecified;
        
        /// <remarks/>
        public decimal HomeCommunityBasedCareAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeCommunityBasedCareAmtSpecified;
        
        /// <remarks/>
        public decimal InitialPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitialPremAmtSpecified;
        
        /// <remarks/>
        public double BenefitPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BenefitPctSpecified;
        
        /// <remarks/>
        public OLI_LU_ELIMPERIOD EliminationPeriod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RequiredHospitalPeriod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AddlHospitalPeriod;
        
        /// <remarks/>
        public string ProductCode;
        
        /// <remarks/>
        public OLI_LU_RIDERCAT RiderCategory;
        
        /// <remarks/>
        public string CommissionLink;
        
        /// <remarks/>
        public string CovNumber;
        
        /// <remarks/>
        public OLI_LU_VALCLASS ValuationClassType;
        
        /// <remarks/>
        public string ValuationBaseSeries;
        
        /// <remarks/>
        public string ValuationSubSeries;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaidUpDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidUpDateSpecified;
        
        /// <remarks/>
        public OLI_LU_RESERVEFUNCTION ReserveFunction;
        
        /// <remarks/>
        public double ReserveIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveIntRateSpecified;
        
        /// <remarks/>
        public OLI_LU_RESVMETH ReserveMethod;
        
        /// <remarks/>
        public OLI_LU_MORTALITYTBL MortalityOrMorbidityTable;
        
        /// <remarks/>
        public double SalaryPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalaryPctSpecified;
        
        /// <remarks/>
        public string ShortName;
        
        /// <remarks/>
        public string MarketingName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpiryDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;
        
        /// <remarks/>
        public string CarrierAdminSystem;
        
        /// <remarks/>
        public OLI_LU_HOLDPURPOSE Purpose;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN RenewableInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Duration;
        
        /// <remarks/>
        public decimal LastPaidAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPaidAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastPaidDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPaidDateSpecified;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN PreExistingConditionInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChildMatureAge;
        
        /// <remarks/>
        public OLI_LU_CHILDAGE ChildAgeUse;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN BenefitCoordinationInd;
        
        /// <remarks/>
        public OLI_LU_POLSTAT PolicyExhibitStatus;
        
        /// <remarks/>
        public string FeatureName;
        
        /// <remarks/>
        public decimal ERContribAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribAmtSpecified;
        
        /// <remarks/>
        public decimal EEContribAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribAmtSpecified;
        
        /// <remarks/>
        public double ERContribPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribPctSpecified;
        
        /// <remarks/>
        public double EEContribPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribPctSpecified;
        
        /// <remarks/>
        public OLI_LU_EVENTTYPE EventType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string EventYear;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string EstTargetAge;
        
        /// <remarks/>
        public decimal RiderFreeAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiderFreeAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitLimit")]
        public BenefitLimit_Type[] BenefitLimit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReinsuranceInfo")]
        public ReinsuranceInfo_Type[] ReinsuranceInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Participant")]
        public Participant_Type[] Participant;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CovOption")]
        public CovOption_Type[] CovOption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AmountProduct")]
        public AmountProduct_Type[] AmountProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeductionOption")]
        public DeductionOption_Type[] DeductionOption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RestrictionInfo")]
        public RestrictionInfo_Type[] RestrictionInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalRiderClassification")]
        public AdditionalRiderClassification_Type[] AdditionalRiderClassification;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateLock")]
        public RateLock_Type[] RateLock;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnderwritingReview")]
        public UnderwritingReview_Type[] UnderwritingReview;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RiderXLat")]
        public RiderXLat_Type[] RiderXLat;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public Attachment_Type[] Attachment;
        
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
}
