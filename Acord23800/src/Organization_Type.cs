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
    public partial class Organization_Type {
        
        public PERSISTKEY OrganizationKey;
        
        [System.Xml.Serialization.XmlElementAttribute("OrganizationSysKey")]
        public SYSKEY[] OrganizationSysKey;
        
        public OLI_LU_ORGFORM OrgForm;
        
        public OLI_LU_TRUSTTYPE TrustType;
        
        public string TrustTypeDesc;
        
        public OLI_LU_BOOLEAN TrustForBeneOfNaturalPersInd;
        
        public OLI_LU_BOOLEAN IrrevokableInd;
        
        public string AbbrName;
        
        public OLI_LU_NATURECAT NatureCategory;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EstabDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstabDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumOwners;
        
        public string DBA;
        
        public string OrgCode;
        
        public string OrgCodeName;
        
        public OLI_LU_ORGFUNCT OrgCodeFunction;
        
        public OLI_LU_PROFITOBJECTIVE ProfitObjective;
        
        public string DUNSNumber;
        
        public string DTCCMemberCode;
        
        public double EstTaxBracket;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstTaxBracketSpecified;
        
        public string ACORDVendorCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DissolvedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DissolvedDateSpecified;
        
        public string Branch;
        
        public OLI_LU_BOOLEAN PubliclyTradedInd;
        
        public OLI_LU_NATURESUBCAT NatureSubCategory;
        
        public string DTCCAssociatedMemberCode;
        
        public string BusinessDesc;
        
        public string SecondaryBusinessDesc;
        
        public string SICCodeDescription;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinRetirementYearsService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinRetirementAge;
        
        public string NAICSCode;
        
        public string NAICSCodeDescription;
        
        public string SICCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Duration;
        
        public OLI_LU_PAYMODE DurQualifier;
        
        public OLI_LU_TAXSTAT TaxStatus;
        
        public OLI_LU_BOOLEAN ForeignCorporationInd;
        
        [System.Xml.Serialization.XmlElementAttribute("OrganizationFinancialData")]
        public OrganizationFinancialData_Type[] OrganizationFinancialData;
        
        [System.Xml.Serialization.XmlElementAttribute("SitusInfo")]
        public SitusInfo_Type[] SitusInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("UnionInvolvementInfo")]
        public UnionInvolvementInfo_Type[] UnionInvolvementInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("BusinessInsPurposeInfo")]
        public BusinessInsPurposeInfo_Type[] BusinessInsPurposeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
