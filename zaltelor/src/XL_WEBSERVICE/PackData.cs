using System;

namespace XL_WEBSERVICE
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PackData
    {
        private PackDataPackRecord[] itemsField;
        [System.Xml.Serialization.XmlElementAttribute("PackRecord", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PackDataPackRecord[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
