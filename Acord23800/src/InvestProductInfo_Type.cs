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
    public partial class InvestProductInfo_Type {
        
        public PERSISTKEY InvestProductInfoKey;
        
        [System.Xml.Serialization.XmlElementAttribute("InvestProductInfoSysKey")]
        public SYSKEY[] InvestProductInfoSysKey;
        
        public string CarrierCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Sequence;
        
        public string FullName;
        
        public string CusipNum;
        
        public string ProductSymbol;
        
        public string ProductCode;
        
        public OLI_LU_INCLUDEOPTION IncludeOption;
        
        public PERSISTKEY RateVariationKey;
        
        public decimal UnitPriceBuyRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitPriceBuyRateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SaleEffectiveDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaleEffectiveDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SaleExpirationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SaleExpirationDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NoNewMoneyDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoNewMoneyDateSpecified;
        
        public decimal MinDepositAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDepositAmtSpecified;

        public decimal MaxDepositAmt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDepositAmtSpecified;

        public double MinDepositPct;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDepositPctSpecified;

        public double MaxDepositPct;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDepositPctSpecified;

        public decimal MaxAmt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxAmtSpecified;

        public decimal MinAmt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinAmtSpecified;

        public double MaxPct;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPctSpecified;

        public double MinPct;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPctSpecified;

        public OLI_LU_AGECALCMETH AgeCalculationType;

        public OLI_LU_PARTYSELECT PartySelection;

        public OLI_LU_PARTICROLE ParticipantBasedPartySelection;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAge;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAge;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeOwner;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeOwner;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SoftCloseDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftCloseDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InforceExclusionCalendarDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InforceExclusionCalendarDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InforceExclusionContractDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InforceExclusionContractDateSpecified;

        public OLI_LU_BOOLEAN DefaultInd;

        public OLI_LU_INVESTPROD InvestProductTypeCode;

        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee;

        [System.Xml.Serialization.XmlElementAttribute("JurisdictionApproval")]
        public JurisdictionApproval_Type[] JurisdictionApproval;

        [System.Xml.Serialization.XmlElementAttribute("InvestProductInfoXLat")]
        public InvestProductInfoXLat_Type[] InvestProductInfoXLat;
        
        public string RateVariationCode;

        [System.Xml.Serialization.XmlElementAttribute("QualifiedPlanEntity")]
        public QualifiedPlanEntity_Type[] QualifiedPlanEntity;

        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string ProductID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string InvestProductID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string RateVariationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
