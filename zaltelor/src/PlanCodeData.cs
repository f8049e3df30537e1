using System;

[Serializable()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true)]
[System.Diagnostics.DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class PlanCodeData
{

	private PlanCodeDataPlanCodeRecord[] itemsField;

	[System.Xml.Serialization.XmlElementAttribute("PlanCodeRecord", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public PlanCodeDataPlanCodeRecord[] Items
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
