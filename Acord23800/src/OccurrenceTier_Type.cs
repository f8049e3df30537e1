namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class OccurrenceTier_Type {
        
        /// <remarks/>
        public PERSISTKEY OccurrenceTierKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OccurrenceTierSysKey")]
        public SYSKEY[] OccurrenceTierSysKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinNumberOccurrences;
        
        /// <remarks/>
        public OLI_LU_MEASUNITS MinNumberOccurrencesQualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumberOccurrences;
        
        /// <remarks/>
        public OLI_LU_MEASUNITS MaxNumberOccurrencesQualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee;
        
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
