namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    public class Policy_Type {
        public string CarrierAdminSystem;
        
        public string PriorCarrierAdminSystem;
        
        public string PolNumber;
        
        public string CertificateNo;
        
        public OLI_LU_LINEBUS LineOfBusiness;
        
        public OLI_LU_POLPROD ProductType;
        
        public string ProductCode;
        
        public string ProductVersionCode;
        
        public string CarrierCode;
        
        public string PlanName;
        
        public string AdministeringCarrierCode;
        
        public string ShortName;
        
        public string MarketingName;
        
        public OLI_LU_POLSTAT PolicyStatus;
        
        public string PolicyStatusDesc;
        
        public OLI_LU_STATREASON StatusReason;
        
        public OLI_LU_NATION IssueNation;
        
        public string IssueNationDesc;
        
        public OLI_LU_POLISSUE IssueType;
        
        public OLI_LU_POLISSUESUB IssueSubType;
        
        public OLI_LU_STATE Jurisdiction;
        
        public string BillNumber;
        
        public OLI_LU_BOOLEAN ReinsuranceInd;
        
        public OLI_LU_BOOLEAN PortabilityInd;
        
        public OLI_LU_BOOLEAN ConvertToPrivateInd;
        
        public OLI_LU_TAXSTAT TaxStatus;
        
        public string CusipNum;
        
        public OLI_LU_REPLACETYPE ReplacementType;
        
        public OLI_LU_COMMOPTION CommissionOptionSelected;
        
        public double CommissionRollOverPct;
        
        [XmlIgnore()]
        public bool CommissionRollOverPctSpecified;
        
        public decimal PolicyValue;
        
        [XmlIgnore()]
        public bool PolicyValueSpecified;
        
        public decimal PolicyValueLastYear;
        
        [XmlIgnore()]
        public bool PolicyValueLastYearSpecified;
        
        public decimal PolFee;
        
        [XmlIgnore()]
        public bool PolFeeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Duration;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DurationDesign;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DownloadDate;
        
        [XmlIgnore()]
        public bool DownloadDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("EffDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("EffPartialDate", typeof(string))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [XmlIgnore()]
        public bool IssueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TermDate;
        
        [XmlIgnore()]
        public bool TermDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ReinstatementDate;
        
        [XmlIgnore()]
        public bool ReinstatementDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StatusChangeDate;
        
        [XmlIgnore()]
        public bool StatusChangeDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaidToDate;
        
        [XmlIgnore()]
        public bool PaidToDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime GracePeriodEndDate;
        
        [XmlIgnore()]
        public bool GracePeriodEndDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FinalPaymentDate;
        
        [XmlIgnore()]
        public bool FinalPaymentDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BilledToDate;
        
        [XmlIgnore()]
        public bool BilledToDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BillingStopDate;
        
        [XmlIgnore()]
        public bool BillingStopDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastCOIAnnivDate;
        
        [XmlIgnore()]
        public bool LastCOIAnnivDateSpecified;
        
        public OLI_LU_PAYMODE PaymentMode;
        
        public decimal PaymentAmt;
        
        [XmlIgnore()]
        public bool PaymentAmtSpecified;
        
        public decimal AnnualPaymentAmt;
        
        [XmlIgnore()]
        public bool AnnualPaymentAmtSpecified;
        
        public OLI_LU_PAYMETHOD PaymentMethod;
        
        public string AccountNumber;
        
        public string RoutingNumber;
        
        public string AcctHolderName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYearMonth")]
        public string CreditCardExpDate;
        
        public OLI_LU_CREDCARDTYPE CreditCardType;
        
        public OLI_LU_BANKACCTTYPE BankAcctType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PaymentDraftDay;
        
        public string BankName;
        
        public string BankBranchName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EFTEndDate;
        
        [XmlIgnore()]
        public bool EFTEndDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastBankChangeDate;
        
        [XmlIgnore()]
        public bool LastBankChangeDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaymentDueDate;
        
        [XmlIgnore()]
        public bool PaymentDueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastNoticeDate;
        
        [XmlIgnore()]
        public bool LastNoticeDateSpecified;
        
        public OLI_LU_NOTICETYPE LastNoticeType;
        
        public OLI_LU_STMTBASIS StatementBasis;
        
        public decimal LastDeductedCOICharges;
        
        [XmlIgnore()]
        public bool LastDeductedCOIChargesSpecified;
        
        public decimal LastDeductedExpenseCharges;
        
        [XmlIgnore()]
        public bool LastDeductedExpenseChargesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastCOIDate;
        
        [XmlIgnore()]
        public bool LastCOIDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastNoGoodCheckDate;
        
        [XmlIgnore()]
        public bool LastNoGoodCheckDateSpecified;
        
        public OLI_LU_NGCHECK LastNoGoodCheckReason;
        
        public decimal GovtAllotmentSuspenseAcctAmt;
        
        [XmlIgnore()]
        public bool GovtAllotmentSuspenseAcctAmtSpecified;
        
        public decimal LapseTaxableGain;
        
        [XmlIgnore()]
        public bool LapseTaxableGainSpecified;
        
        public OLI_LU_BOOLEAN NonStdCommTaken;
        
        public OLI_LU_BOOLEAN CommissionAnnualizedInd;
        
        public decimal StampDuty;
        
        [XmlIgnore()]
        public bool StampDutySpecified;
        
        public string OwnerLegalName;
        
        public string CaseControlNumberAssuming;
        
        public OLI_LU_BOOLEAN BeneficiaryInd;
        
        public OLI_LU_BOOLEAN EndorsementInd;
        
        public OLI_LU_BOOLEAN OtherInsuredInd;
        
        public OLI_LU_BOOLEAN RatedInd;
        
        public decimal FreeAvailableAmt;
        
        [XmlIgnore()]
        public bool FreeAvailableAmtSpecified;
        
        public double WithdrawalFreePct;
        
        [XmlIgnore()]
        public bool WithdrawalFreePctSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SurrenderChargeFreeDate;
        
        [XmlIgnore()]
        public bool SurrenderChargeFreeDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SurrChgModalOccsRemaining;
        
        public OLI_LU_PAYMODE SurrChgModalOccsRemainingMode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DeductionDate;
        
        [XmlIgnore()]
        public bool DeductionDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ContestabilityEndDate;
        
        [XmlIgnore()]
        public bool ContestabilityEndDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gMonth")]
        public string FirstBillSkipMonth;
        
        public OLI_LU_MONEYTRSFR MoneyTransferType;
        
        public string CarrierCommCode;
        
        public string CarrierCommCodeDesc;
        
        public OLI_LU_SPECIALHANDLING SpecialHandling;
        
        public string FormNo;
        
        public string FiledFormNumber;
        
        public double IllustratedMaturityHigh;
        
        [XmlIgnore()]
        public bool IllustratedMaturityHighSpecified;
        
        public double IllustratedMaturityLow;
        
        [XmlIgnore()]
        public bool IllustratedMaturityLowSpecified;
        
        public double PremiumIndexRate;
        
        [XmlIgnore()]
        public bool PremiumIndexRateSpecified;
        
        public OLI_LU_POLSTAT PriorPolicyStatus;
        
        public OLI_LU_BOOLEAN AdvancingRejectedInd;
        
        public OLI_LU_BOOLEAN NettingElectedInd;
        
        public OLI_LU_IRSTRIGGER IRSTriggerType;
        
        public OLI_LU_BOOLEAN IRSTriggerInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RenewalDate;
        
        [XmlIgnore()]
        public bool RenewalDateSpecified;
        
        public decimal MinPremiumInitialAmt;
        
        [XmlIgnore()]
        public bool MinPremiumInitialAmtSpecified;
        
        public OLI_FREELOOKINVEST InvestRule;
        
        public OLI_LU_BOOLEAN InvestRuleUserElectionInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FaceIncreaseEffectiveDt;
        
        [XmlIgnore()]
        public bool FaceIncreaseEffectiveDtSpecified;
        
        public decimal FaceIncreaseNetAmt;
        
        [XmlIgnore()]
        public bool FaceIncreaseNetAmtSpecified;
        
        public string ParentCarrierCode;
        
        public double WeightedAvgIntRate;
        
        [XmlIgnore()]
        public bool WeightedAvgIntRateSpecified;
        
        public string PriorCarrierCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PriorEffDate;
        
        [XmlIgnore()]
        public bool PriorEffDateSpecified;
        
        public string PriorPolNumber;
        
        public decimal ChargeTotalAmt;
        
        [XmlIgnore()]
        public bool ChargeTotalAmtSpecified;
        
        public string FinReportingCarrierCode;
        
        public decimal FinalPaymentAmt;
        
        [XmlIgnore()]
        public bool FinalPaymentAmtSpecified;
        
        public decimal TotCommRetained;
        
        [XmlIgnore()]
        public bool TotCommRetainedSpecified;
        
        public OLI_LU_BOOLEAN JuvenilePolicyInd;
        
        public string PriorBillNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PriorIssueDate;
        
        [XmlIgnore()]
        public bool PriorIssueDateSpecified;
        
        public OLI_LU_STATE TaxJurisdiction;
        
        public OLI_LU_NATION TaxNation;
        
        public OLI_LU_EXCHGREASON ExchangeReasonCode;
        
        public string DistributionAgreementCode;
        
        public OLI_LU_ANNIDX AnnualIndexType;
        
        public string CommissionExtension;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BillingResumeDate;
        
        [XmlIgnore()]
        public bool BillingResumeDateSpecified;
        
        public OLI_LU_POLICYREPLPHYSTAT ReplacedPolicyPhysicalStatus;
        
        public string ProductTransRefGUID;
        
        public string SponsoringPlanCode;
        
        public OLI_LU_SPONSORPLAN SponsoringPlanType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SponsoringPlanSeparationDate;
        
        [XmlIgnore()]
        public bool SponsoringPlanSeparationDateSpecified;
        
        public string Territory;
        
        public OLI_LU_BOOLEAN ParticipatingInd;
        
        public OLI_LU_BOOLEAN IssuedAsAppliedInd;
        
        public decimal Total1stYearAddlPaymentAmt;
        
        [XmlIgnore()]
        public bool Total1stYearAddlPaymentAmtSpecified;
        
        public decimal PremRefundAmt;
        
        [XmlIgnore()]
        public bool PremRefundAmtSpecified;
        
        public double CoverIndexRate;
        
        [XmlIgnore()]
        public bool CoverIndexRateSpecified;
        
        public OLI_LU_ANNIDX AnnualCoverIndexType;
        
        [XmlElement("Annuity", typeof(Annuity_Type))]
        [XmlElement("DisabilityHealth", typeof(DisabilityHealth_Type))]
        [XmlElement("Life", typeof(Life_Type))]
        [XmlElement("PropertyandCasualty", typeof(PropertyandCasualty_Type))]
        public object Item1;
        
        public ApplicationInfo_Type ApplicationInfo;
        
        [XmlElement("RequirementInfo")]
        public RequirementInfo_Type[] RequirementInfo;
        
        [XmlElement("Endorsement")]
        public Endorsement_Type[] Endorsement;
        
        [XmlElement("FinancialActivity")]
        public FinancialActivity_Type[] FinancialActivity;
        
        [XmlElement("Claim")]
        public Claim_Type[] Claim;
        
        [XmlElement("AltPremMode")]
        public AltPremMode_Type[] AltPremMode;
        
        public GroupPolicy_Type GroupPolicy;
        
        [XmlElement("ExchangeReason")]
        public ExchangeReason_Type[] ExchangeReason;
        
        [XmlElement("AnnualIndexOption")]
        public AnnualIndexOption_Type[] AnnualIndexOption;
        
        [XmlElement("PolicyLoanSummary")]
        public PolicyLoanSummary_Type[] PolicyLoanSummary;
        
        [XmlElement("PolicyXLat")]
        public PolicyXLat_Type[] PolicyXLat;
        
        [XmlElement("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        [XmlElement("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string ProductID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string CarrierPartyID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string BankID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string BankHoldingID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }
}
