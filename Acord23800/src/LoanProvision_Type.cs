namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public partial class LoanProvision_Type {
        
        /// <remarks/>
        public PERSISTKEY LoanProvisionKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LoanProvisionSysKey")]
        public SYSKEY[] LoanProvisionSysKey;
        
        /// <remarks/>
        public OLI_LU_CREDITADJ CreditIntAdjRateRule;
        
        /// <remarks/>
        public double CreditIntAdjRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditIntAdjRateSpecified;
        
        /// <remarks/>
        public OLI_LU_ALLOCATIONOPTION InterestAllocationRule;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FirstYearAvailable;
        
        /// <remarks/>
        public double MaxAvailablePercent;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxAvailablePercentSpecified;
        
        /// <remarks/>
        public OLI_LU_MAXIMUMAMOUNT MaxAvailableCalculation;
        
        /// <remarks/>
        public OLI_LU_ADVINTCALCRULE AdvancedInterestCalcRule;
        
        /// <remarks/>
        public OLI_LU_LNTYPE LoanType;
        
        /// <remarks/>
        public OLI_LU_LOANTIMING LoanIntTiming;
        
        /// <remarks/>
        public OLI_LU_LOANTYPE LoanIntType;
        
        /// <remarks/>
        public decimal MinSingleLoan;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinSingleLoanSpecified;
        
        /// <remarks/>
        public decimal MinRemainingBalanceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinRemainingBalanceAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_EVENTTIMING LoanTiming;
        
        /// <remarks/>
        public string ArrProductCode;
        
        /// <remarks/>
        public string ArrOptProductCode;
        
        /// <remarks/>
        public string FeatureProductFeatureCode;
        
        /// <remarks/>
        public string FeatureOptProductCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumConcurrentLoans;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxNumNewLoansPolYr;
        
        /// <remarks/>
        public string CarrierCode;
        
        /// <remarks/>
        public string ProductCode;
        
        /// <remarks/>
        public OLI_LU_EVENTTIMING LoanIntCapitalizationTiming;
        
        /// <remarks/>
        public OLI_LU_PAYMODE LoanIntCapitalizationFreq;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LoanInterestBillingDays;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InterestAdvancePriorDays;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LoanCapBillingGracePeriod;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TSALoanDefaultNotificationDays;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AllowedMissedConsecRepayments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string AllowedMissedCumRepayments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LoanIntMethod", IsNullable=false)]
        public OLI_LU_LOANMETHOD[] LoanIntMethodCC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinBalanceCalcRule")]
        public MinBalanceCalcRule_Type[] MinBalanceCalcRule;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateVariation")]
        public RateVariation_Type[] RateVariation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ImpairedOptions")]
        public ImpairedOptions_Type[] ImpairedOptions;
        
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
