using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Acord2_38_00{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [Serializable()]
    public partial class RateLockInfo_Type {
        
        public PERSISTKEY RateLockInfoKey;
        
        [System.Xml.Serialization.XmlElementAttribute("RateLockInfoSysKey")]
        public SYSKEY[] RateLockInfoSysKey;
        
        public OLI_LU_BOOLEAN LockedInInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Duration;
        
        public OLI_LU_PAYMODE DurQualifier;
        
        public OLI_LU_FINACTTYPE FinActivityType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EffDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
