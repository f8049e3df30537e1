namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class CommissionProduct_Type {
        
        /// <remarks/>
        public PERSISTKEY CommissionProductKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CommissionProductSysKey")]
        public SYSKEY[] CommissionProductSysKey;
        
        /// <remarks/>
        public OLI_LU_AGECALCMETH CommissionAgeCalculationType;
        
        /// <remarks/>
        public OLI_LU_SUBPAYCOMMAGE SubpayCommAgeBasis;
        
        /// <remarks/>
        public OLI_LU_PARTYSELECT CommissionAgePartySelection;
        
        /// <remarks/>
        public OLI_LU_PARTICROLE ParticipantBasedPartySelection;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CommOptionAvailable")]
        public CommOptionAvailable_Type[] CommOptionAvailable;
        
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
