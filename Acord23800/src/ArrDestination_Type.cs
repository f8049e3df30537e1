namespace Acord2_38_00 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class ArrDestination_Type {
        
        /// <remarks/>
        public PERSISTKEY ArrDestinationKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArrDestinationSysKey")]
        public SYSKEY[] ArrDestinationSysKey;
        
        /// <remarks/>
        public string AccountNumber;
        
        /// <remarks/>
        public string PolNumber;
        
        /// <remarks/>
        public OLI_LU_TRNSFRAMTTYPE TransferAmtType;
        
        /// <remarks/>
        public decimal TransferAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferAmtSpecified;
        
        /// <remarks/>
        public double TransferUnits;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferUnitsSpecified;
        
        /// <remarks/>
        public double TransferPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferPctSpecified;
        
        /// <remarks/>
        public string SubAcctName;
        
        /// <remarks/>
        public double AnnualIndex;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualIndexSpecified;
        
        /// <remarks/>
        public decimal AllocChargeAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllocChargeAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_PARTICROLE PayeeRelationRoleCode;
        
        /// <remarks/>
        public string CheckNo;
        
        /// <remarks/>
        public OLI_LU_PAYMENTFORM PaymentForm;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN CreateCheckInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArrDestination")]
        public ArrDestination_Type[] ArrDestination;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string HoldingID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string SubAcctID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string PaymentPartyID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string BankingInfoID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
