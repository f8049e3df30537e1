namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class PolicyOptionInfo_Type {
        
        /// <remarks/>
        public PERSISTKEY PolicyOptionInfoKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PolicyOptionInfoSysKey")]
        public SYSKEY[] PolicyOptionInfoSysKey;
        
        /// <remarks/>
        public string PolicyOptionCode;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN DefaultInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConflictObjectInfo")]
        public ConflictObjectInfo_Type[] ConflictObjectInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RequisiteObjectInfo")]
        public RequisiteObjectInfo_Type[] RequisiteObjectInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualifiedPlanEntity")]
        public QualifiedPlanEntity_Type[] QualifiedPlanEntity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public Attachment_Type[] Attachment;
        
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
