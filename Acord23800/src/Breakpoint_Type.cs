namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class Breakpoint_Type {
        
        /// <remarks/>
        public PERSISTKEY BreakpointKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BreakpointSysKey")]
        public SYSKEY[] BreakpointSysKey;
        
        /// <remarks/>
        public OLI_LU_LOIROA LOIROAType;
        
        /// <remarks/>
        public decimal RangeLowAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RangeLowAmtSpecified;
        
        /// <remarks/>
        public decimal RangeHighAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RangeHighAmtSpecified;
        
        /// <remarks/>
        public double RangeRateBP;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RangeRateBPSpecified;
        
        /// <remarks/>
        public OLI_LU_RANGERATETYPE RangeRateType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SaleEffectiveDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaleEffectiveDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SaleExpirationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaleExpirationDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JurisdictionApproval")]
        public JurisdictionApproval_Type[] JurisdictionApproval;
        
        /// <remarks/>
        public SurrenderChargeSchedule_Type SurrenderChargeSchedule;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
