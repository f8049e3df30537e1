namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OccurrenceLimitInfo_Type {
        
        /// <remarks/>
        public PERSISTKEY OccurrenceLimitInfoKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OccurrenceLimitInfoSysKey")]
        public SYSKEY[] OccurrenceLimitInfoSysKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OccurrenceTier")]
        public OccurrenceTier_Type[] OccurrenceTier;
        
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
