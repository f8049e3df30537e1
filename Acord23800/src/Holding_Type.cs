namespace Acord2_38_00 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class Holding_Type {
        public PERSISTKEY HoldingKey;
        
        [XmlElement("HoldingSysKey")]
        public SYSKEY[] HoldingSysKey;
        
        public OLI_LU_ACCTDES AccountDesignation;
        
        public OLI_LU_HOLDTYPE HoldingTypeCode;
        
        public string HoldingName;
        
        public OLI_LU_HOLDSTAT HoldingStatus;
        
        public OLI_LU_HOLDPURPOSE Purpose;
        
        public OLI_LU_CURRENCYTYPE CurrencyTypeCode;
        
        public string CarrierAdminSystem;
        
        public OLI_LU_SUBSYSTEM CarrierAdminSubSystem;
        
        public decimal CostBasis;
        
        [XmlIgnore()]
        public bool CostBasisSpecified;
        
        public OLI_LU_BOOLEAN ComponentOfPackage;
        
        public decimal AssetValue;
        
        [XmlIgnore()]
        public bool AssetValueSpecified;
        
        public decimal LiabilityValue;
        
        [XmlIgnore()]
        public bool LiabilityValueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AsOfDate;
        
        [XmlIgnore()]
        public bool AsOfDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastFinActivityDate;
        
        [XmlIgnore()]
        public bool LastFinActivityDateSpecified;
        
        public OLI_LU_FINACTTYPE LastFinActivityType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastNonFinActivityDate;
        
        [XmlIgnore()]
        public bool LastNonFinActivityDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastAnniversaryDate;
        
        [XmlIgnore()]
        public bool LastAnniversaryDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NextAnniversaryDate;
        
        [XmlIgnore()]
        public bool NextAnniversaryDateSpecified;
        
        public OLI_LU_HOLDINGFORM HoldingForm;
        
        public OLI_LU_ASSIGNED AssignmentCode;
        
        public OLI_LU_QUALIFIED QualifiedCode;
        
        public OLI_LU_RESTRICT RestrictionCode;
        
        public string DistributorClientAcctNum;
        
        public OLI_LU_BOOLEAN CommissionHoldInd;
        
        public OLI_LU_MARKETTYPE MarketType;
        
        public OLI_LU_SHARECLASS ShareClass;
        
        public Policy_Type Policy;
        
        public Investment_Type Investment;
        
        [XmlElement("Attachment")]
        public Attachment_Type[] Attachment;
        
        [XmlElement("CompensationPayment")]
        public CompensationPayment_Type[] CompensationPayment;
        
        [XmlElement("Intent")]
        public Intent_Type[] Intent;
        
        [XmlElement("Arrangement")]
        public Arrangement_Type[] Arrangement;
        
        [XmlElement("Loan")]
        public Loan_Type[] Loan;
        
        [XmlElement("SystemMessage")]
        public SystemMessage_Type[] SystemMessage;
        
        public Banking_Type Banking;
        
        [XmlElement("Authorization")]
        public Authorization_Type[] Authorization;
        
        [XmlElement("HoldingXLat")]
        public HoldingXLat_Type[] HoldingXLat;
        
        [XmlElement("Fee")]
        public Fee_Type[] Fee;
        
        [XmlElement("RestrictionInfo")]
        public RestrictionInfo_Type[] RestrictionInfo;
        
        public PolicyValues_Type PolicyValues;
        
        [XmlElement("SurrenderChargeSchedule")]
        public SurrenderChargeSchedule_Type[] SurrenderChargeSchedule;
        
        [XmlElement("Integrator")]
        public Integrator_Type[] Integrator;
        
        [XmlElement("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        [XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
