namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class Ownership_Type {
        
        /// <remarks/>
        public PERSISTKEY OwnershipKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OwnershipSysKey")]
        public SYSKEY[] OwnershipSysKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QualifiedPlanEntity")]
        public QualifiedPlanEntity_Type[] QualifiedPlanEntity;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumPrimaryOwners;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumContingentOwners;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumPrimaryCoveredPersons;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumContingentCoveredPersons;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumPrimaryBeneficiaries;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumContingentBeneficiaries;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumCombinedBeneficiaries;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxAddOnAgeOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxAddOnAge;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN AllowExceptionsToAgeInd;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN AllowExceptionsToPremiumInd;
        
        /// <remarks/>
        public decimal MinPremiumInitialAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPremiumInitialAmtSpecified;
        
        /// <remarks/>
        public decimal MaxPremiumInitialAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPremiumInitialAmtSpecified;
        
        /// <remarks/>
        public decimal MinPremiumAddOnAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPremiumAddOnAmtSpecified;
        
        /// <remarks/>
        public decimal MinPremiumAddOnEFTAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPremiumAddOnEFTAmtSpecified;
        
        /// <remarks/>
        public decimal MaxPremiumAddOnAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPremiumAddOnAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN IrrevokableInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeJointCoveredPerson;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeJointCoveredPerson;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgePrimaryCoveredPerson;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeContingentCoveredPerson;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeContingentOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgePrimaryOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinIssueAgeJointOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgePrimaryCoveredPerson;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeContingentCoveredPerson;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeContingentOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgePrimaryOwner;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxIssueAgeJointOwner;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN OwnerJointAndContingentAllowed;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN CoveredPersonJntAndCntgntAllwd;
        
        /// <remarks/>
        public decimal MaxCumPremiumAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxCumPremiumAmtSpecified;
        
        /// <remarks/>
        public decimal MaxNetCumPremiumAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxNetCumPremiumAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN InheritedContractAllowed;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN AllowExceptionsToMaxPremiumInd;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN AllowExceptionsToMinPremiumInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string MinNumPrimaryOwners;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string MinNumPrimaryCoveredPersons;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string MaxAddOnDuration;

        /// <remarks/>
        public OLI_LU_PAYMODE DurQualifier;

        /// <remarks/>
        public decimal MaxPremiumExceptionInitialAmt;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPremiumExceptionInitialAmtSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowedRelationship")]
        public AllowedRelationship_Type[] AllowedRelationship;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FundingSourceMethodsAllowed")]
        public FundingSourceMethodsAllowed_Type[] FundingSourceMethodsAllowed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JurisdictionApproval")]
        public JurisdictionApproval_Type[] JurisdictionApproval;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaymentForm", IsNullable=false)]
        public OLI_LU_PAYMENTFORM[] CompatiblePaymentFormCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RestrictionInfo")]
        public RestrictionInfo_Type[] RestrictionInfo;
        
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
