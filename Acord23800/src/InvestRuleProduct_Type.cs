namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class InvestRuleProduct_Type {
        
        /// <remarks/>
        public PERSISTKEY InvestRuleProductKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvestRuleProductSysKey")]
        public SYSKEY[] InvestRuleProductSysKey;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN DefaultInd;
        
        /// <remarks/>
        public OLI_FREELOOKINVEST InvestRule;
        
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
