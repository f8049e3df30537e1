namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class FreelookInvestRuleProduct_Type {
        
        /// <remarks/>
        public PERSISTKEY FreelookInvestRuleProductKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FreelookInvestRuleProductSysKey")]
        public SYSKEY[] FreelookInvestRuleProductSysKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FreeLookInvestDuration;
        
        /// <remarks/>
        public OLI_LU_RATEBASEDON FreeLookReturnProvision;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAge;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvestRuleProduct")]
        public InvestRuleProduct_Type[] InvestRuleProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JurisdictionApproval")]
        public JurisdictionApproval_Type[] JurisdictionApproval;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualifiedPlanOption")]
        public QualifiedPlanOption_Type[] QualifiedPlanOption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FundingSourceMethodsAllowed")]
        public FundingSourceMethodsAllowed_Type[] FundingSourceMethodsAllowed;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN FundViaExchangeInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeOwner;
        
        /// <remarks/>
        public OLI_LU_PARTICROLE ParticipantBasedOn;
        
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
