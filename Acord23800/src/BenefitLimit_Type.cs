namespace Acord2_38_00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class BenefitLimit_Type {
        
        /// <remarks/>
        public PERSISTKEY BenefitLimitKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BenefitLimitSysKey")]
        public SYSKEY[] BenefitLimitSysKey;
        
        /// <remarks/>
        public decimal MaxBenefitAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxBenefitAmtSpecified;
        
        /// <remarks/>
        public double MaxBenefitPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxBenefitPctSpecified;
        
        /// <remarks/>
        public OLI_LU_PAYMODE PaymentMode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxBenefitDuration;
        
        /// <remarks/>
        public OLI_LU_BENEPERIOD MaxBenefitDurPeriod;
        
        /// <remarks/>
        public decimal ClaimedAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClaimedAmtSpecified;
        
        /// <remarks/>
        public decimal MinBenefitAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinBenefitAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LimitVariation")]
        public LimitVariation_Type[] LimitVariation;
        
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
