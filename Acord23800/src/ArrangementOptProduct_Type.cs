namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class ArrangementOptProduct_Type {
        
        /// <remarks/>
        public PERSISTKEY ArrangementOptProductKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ArrangementOptProductSysKey")]
        public SYSKEY[] ArrangementOptProductSysKey;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN DefaultInd;
        
        /// <remarks/>
        public string ProductCode;
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string Description;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NoNewMoneyDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoNewMoneyDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinNumSourceInvestments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinNumDestinationInvestments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumSourceInvestProd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumDestinationInvestProd;
        
        /// <remarks/>
        public OLI_LU_AGECALCMETH AgeCalculationType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeOwner;
        
        /// <remarks/>
        public decimal MinContractAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinContractAmtSpecified;
        
        /// <remarks/>
        public decimal MaxContractAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxContractAmtSpecified;
        
        /// <remarks/>
        public decimal MinRemainingBalanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinRemainingBalanceAmtSpecified;
        
        /// <remarks/>
        public decimal MinTransactionAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinTransactionAmtSpecified;
        
        /// <remarks/>
        public decimal MaxTransactionAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTransactionAmtSpecified;
        
        /// <remarks/>
        public decimal MinTotalAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinTotalAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinTerm;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxTerm;
        
        /// <remarks/>
        public OLI_LU_PAYMODE TermQualifier;
        
        /// <remarks/>
        public double MinPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPctSpecified;
        
        /// <remarks/>
        public double MaxPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPctSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Sequence;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumInstances;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InitialWaitingPeriod;
        
        /// <remarks/>
        public OLI_LU_MEASUNITS InitialWaitingPeriodQualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SubsequentWaitingPeriod;
        
        /// <remarks/>
        public OLI_LU_MEASUNITS SubsequentWaitPeriodQualifier;
        
        /// <remarks/>
        public OLI_LU_ARRSUBTYPE ArrSubType;
        
        /// <remarks/>
        public OLI_LU_AMOUNTTYPE AmountQualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConflictObjectInfo")]
        public ConflictObjectInfo_Type[] ConflictObjectInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RequisiteObjectInfo")]
        public RequisiteObjectInfo_Type[] RequisiteObjectInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OccurrenceLimitInfo")]
        public OccurrenceLimitInfo_Type[] OccurrenceLimitInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgeAmtProduct")]
        public AgeAmtProduct_Type[] AgeAmtProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SourceInvestProduct")]
        public SourceInvestProduct_Type[] SourceInvestProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DestInvestProduct")]
        public DestInvestProduct_Type[] DestInvestProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualifiedPlanEntity")]
        public QualifiedPlanEntity_Type[] QualifiedPlanEntity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumInvestProduct")]
        public NumInvestProduct_Type[] NumInvestProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllocTypeProduct")]
        public AllocTypeProduct_Type[] AllocTypeProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentModeMethProduct")]
        public PaymentModeMethProduct_Type[] PaymentModeMethProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JurisdictionApproval")]
        public JurisdictionApproval_Type[] JurisdictionApproval;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalArrClassification")]
        public AdditionalArrClassification_Type[] AdditionalArrClassification;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxWithholdingProduct")]
        public TaxWithholdingProduct_Type[] TaxWithholdingProduct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SourceOfFundsTC", IsNullable=false)]
        public OLI_LU_SOURCEOFFUNDS[] SourceOfFundsCC;
        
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
