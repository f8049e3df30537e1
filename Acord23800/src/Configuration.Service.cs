namespace Acord2_38_00 {
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class Investment_Type {
        
        public PERSISTKEY InvestmentKey;
        
        [System.Xml.Serialization.XmlElementAttribute("InvestmentSysKey")]
        public SYSKEY[] InvestmentSysKey;
        
        public string CarrierAdminSystem;
        
        public string AcctNum;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AcctOpenDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcctOpenDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AcctCloseDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcctCloseDateSpecified;
        
        public decimal Liability;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiabilitySpecified;
        
        public OLI_LU_QUALPLAN QualPlanType;
        
        public OLI_LU_QUALPLANSUBTYPE QualPlanSubType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime QualPlanOriginationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualPlanOriginationDateSpecified;
        
        public OLI_LU_TAXSTAT TaxStatus;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DownloadDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DownloadDateSpecified;
        
        public string CarrierCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastFinActivityDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastFinActivityDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastNonFinActivityDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastNonFinActivityDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CustomerStatementDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CustomerStatementDateSpecified;
        
        public OLI_LU_REDEMPTION RedemptionMethod;
        
        public OLI_LU_BOOLEAN ClearingHouseInd;
        
        public OLI_LU_BOOLEAN CheckWritingInd;
        
        public OLI_LU_BOOLEAN TelephoneTransferInd;
        
        public OLI_LU_BOOLEAN ElectronicTransInd;
        
        public OLI_LU_POLICYCHARGE PolicyChargeAllocation;
        
        public double EEContribPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribPctSpecified;
        
        public double ERContribPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribPctSpecified;
        
        public decimal EEContribAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribAmtSpecified;
        
        public decimal ERContribAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribAmtSpecified;
        
        public decimal LetterOfIntentAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LetterOfIntentAmtSpecified;
        
        public OLI_LU_LTRINTENT LetterOfIntentStatus;
        
        public OLI_LU_BOOLEAN MarginInd;
        
        public OLI_LU_BOOLEAN OptionsInd;
        
        public OLI_LU_TAXCALCBIRTHTYPECODE TaxCalcBirthDateTC;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TotalTradesYTD;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastTradeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastTradeDateSpecified;
        
        public decimal MarginLoanAvailable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarginLoanAvailableSpecified;
        
        public decimal AccountValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountValueSpecified;
        
        public decimal AccountValueLastMonth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountValueLastMonthSpecified;
        
        public decimal AccountValueLastAnn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountValueLastAnnSpecified;
        
        public decimal AccountValueLastYear;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountValueLastYearSpecified;
        
        public decimal TaxQualRolloverAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxQualRolloverAmtSpecified;
        
        public OLI_LU_BOOLEAN FundTransferLockInd;
        
        public OLI_LU_BOOLEAN FundTransferPendingInd;
        
        public OLI_LU_BOOLEAN FundTransferAllowedInd;
        
        public OLI_LU_INVMGR InvManagerType;
        
        public OLI_LU_INVESTPROD InvestType;
        
        public OLI_LU_BOOLEAN PooledInd;
        
        public OLI_LU_PUTPROVISION PutProvType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TotalFundTransfersYTD;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TotalFundTransfersATD;
        
        public double FreeWithdrawalPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FreeWithdrawalPctSpecified;
        
        public decimal AnnualFreeWithdrawalAmtLeft;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnnualFreeWithdrawalAmtLeftSpecified;
        
        public decimal BackEndLoadFreeAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BackEndLoadFreeAmtSpecified;
        
        public decimal NetSurrValueAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetSurrValueAmtSpecified;
        
        public decimal SurrenderChargeAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurrenderChargeAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SignedDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignedDateSpecified;
        
        public OLI_LU_NATION IssueNation;
        
        public string IssueNationDesc;
        
        public OLI_LU_STATE Jurisdiction;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NextBonusDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextBonusDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("InvestmentSubTotalInfo")]
        public InvestmentSubTotalInfo_Type[] InvestmentSubTotalInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("SubAccount")]
        public SubAccount_Type[] SubAccount;
        
        [System.Xml.Serialization.XmlElementAttribute("RateOfReturnInfo")]
        public RateOfReturnInfo_Type[] RateOfReturnInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Participant")]
        public Participant_Type[] Participant;
        
        public InvestmentSouthernAfrica_Type InvestmentSouthernAfrica;
        
        [System.Xml.Serialization.XmlElementAttribute("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string CarrierPartyID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string ProductID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_REDEMPTION {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_POLICYCHARGE {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_LTRINTENT {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_TAXCALCBIRTHTYPECODE {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_INVMGR {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_INVESTPROD {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_PUTPROVISION {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class InvestmentSubTotalInfo_Type {
        
        public PERSISTKEY InvestmentSubTotalInfoKey;
        
        [System.Xml.Serialization.XmlElementAttribute("InvestmentSubTotalInfoSysKey")]
        public SYSKEY[] InvestmentSubTotalInfoSysKey;
        
        public OLI_LU_INVESTPROD InvestType;
        
        public OLI_LU_ASSETCLASS AssetClass;
        
        public decimal TotalValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalValueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_ASSETCLASS {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class SubAccount_Type {
        
        public PERSISTKEY SubAccountKey;
        
        [System.Xml.Serialization.XmlElementAttribute("SubAccountSysKey")]
        public SYSKEY[] SubAccountSysKey;
        
        public OLI_LU_HOLDSTAT SubAcctStatus;
        
        public OLI_LU_HOLDPURPOSE Purpose;
        
        public OLI_LU_ASSETCLASS AssetClass;
        
        public string ProductCode;
        
        public string PortfolioCode;
        
        public string CarrierCode;
        
        public string CarrierName;
        
        public string ProductFullName;
        
        public string ShortName;
        
        public string PortfolioFullName;
        
        public OLI_LU_INVESTOBJ ProductObjective;
        
        public OLI_LU_INVESTPROD InvestType;
        
        public string InvestTypeDesc;
        
        public string BeneDesignationWording;
        
        public OLI_LU_SECPURCHTYPE SecurityPurchaseType;
        
        public string ProductSymbol;
        
        public string CusipNum;
        
        public string OldInvAcctNum;
        
        public string CertNo;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OpenDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AsOfDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AsOfDateSpecified;
        
        public OLI_LU_BOOLEAN SelfDirectedInd;
        
        public OLI_LU_BOOLEAN LockedInInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ValuationsAsOfDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValuationsAsOfDateSpecified;
        
        public OLI_LU_PAYMODE CompoundMode;
        
        public double CurrNumberUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrNumberUnitsSpecified;
        
        public double CurrRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrRateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime MaturityDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaturityDateSpecified;
        
        public decimal MaturityValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaturityValueSpecified;
        
        public decimal UnitValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitValueSpecified;
        
        public decimal UnitValueBuyRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitValueBuyRateSpecified;
        
        public double PayoutUnitValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayoutUnitValueSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PricingAsOfDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingAsOfDateSpecified;
        
        public decimal TotCost;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotCostSpecified;
        
        public decimal TotValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotValueSpecified;
        
        public decimal Liability;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LiabilitySpecified;
        
        public decimal TaxBasis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxBasisSpecified;
        
        public double AllocPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllocPercentSpecified;
        
        public decimal AllocationAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllocationAmtSpecified;
        
        public double PolicyChargePct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyChargePctSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ActualEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualEndDateSpecified;
        
        public double TotalIssuedUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalIssuedUnitsSpecified;
        
        public double TotalUnissuedUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalUnissuedUnitsSpecified;
        
        public decimal TotalRedemptionAmtITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRedemptionAmtITDSpecified;
        
        public double FutureExpAllocPercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FutureExpAllocPercentSpecified;
        
        public decimal AvgUnitCost;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvgUnitCostSpecified;
        
        public decimal SurrenderChargeAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurrenderChargeAmtSpecified;
        
        public decimal NetSurrValueAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetSurrValueAmtSpecified;
        
        public OLI_LU_CAPGAIN CapGainOpt;
        
        public OLI_LU_INVSTDIV DividendOpt;
        
        public OLI_LU_PAYMODE InterestMode;
        
        public decimal TotalIncomeAmtYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalIncomeAmtYTDSpecified;
        
        public double CompoundAnnRateOfRtn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompoundAnnRateOfRtnSpecified;
        
        public decimal DivIncomeYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivIncomeYTDSpecified;
        
        public decimal ShortTermCapGainsYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShortTermCapGainsYTDSpecified;
        
        public decimal LongTermCapGainsYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LongTermCapGainsYTDSpecified;
        
        public decimal ShortTermNonTaxCapGainsYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShortTermNonTaxCapGainsYTDSpecified;
        
        public decimal LongTermNonTaxCapGainsYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LongTermNonTaxCapGainsYTDSpecified;
        
        public decimal InitPurchaseAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitPurchaseAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InitPurchaseDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitPurchaseDateSpecified;
        
        public OLI_LU_SYSTEMATIC SystematicActivityType;
        
        public decimal SystematicAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystematicAmtSpecified;
        
        public OLI_LU_PAYMODE SystematicMode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SystematicActivityStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SystematicActivityStartDateSpecified;
        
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
        
        public decimal EEContribAmtYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribAmtYTDSpecified;
        
        public decimal ERContribAmtYTD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribAmtYTDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string PledgeUnits;
        
        public OLI_LU_CURRENCYTYPE CurrencyTypeCode;
        
        public decimal AvailableFundsAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableFundsAmtSpecified;
        
        public OLI_LU_BOOLEAN TransferSendAllowedInd;
        
        public OLI_LU_STATE MuniStateOfIssuance;
        
        public OLI_LU_DEBTTYPE DebtType;
        
        public string UnderlyingCusipNum;
        
        public OLI_LU_PUTCALL OptPutCallType;
        
        public decimal OptStrikeAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OptStrikeAmtSpecified;
        
        public double AllocChargePercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllocChargePercentSpecified;
        
        public decimal AllocChargeAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllocChargeAmtSpecified;
        
        public double GuarIntRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarIntRateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime GuarIntEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuarIntEndDateSpecified;
        
        public string QuoteNum;
        
        public OLI_LU_BOOLEAN WithdrawalsAllowedInd;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PayinWindowStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayinWindowStartDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PayinWindowEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayinWindowEndDateSpecified;
        
        public OLI_LU_MATPAYTYPE MaturityPaymentType;
        
        public OLI_LU_BOOLEAN IntTakedownInd;
        
        public OLI_LU_WDORDER WithdrawalOrder;
        
        public OLI_LU_BOOLEAN BufferAcctInd;
        
        public decimal BufferAcctAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BufferAcctAmtSpecified;
        
        public double BufferAcctPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BufferAcctPctSpecified;
        
        public double BaseRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseRateSpecified;
        
        public double CommissionPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommissionPctSpecified;
        
        public double AmortMktValDiffPct;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmortMktValDiffPctSpecified;
        
        public decimal CapAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapAmtSpecified;
        
        public OLI_LU_CAPTYPE CapType;
        
        public decimal FloorAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FloorAmtSpecified;
        
        public OLI_LU_CAPFLOORCONTRIB CapFloorContribType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CapExcessPayDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapExcessPayDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FloorShortfallPayDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FloorShortfallPayDateSpecified;
        
        public OLI_LU_RATETYPE InterestType;
        
        public OLI_LU_INTCALCTYPE InterestCalcType;
        
        public OLI_LU_ROUNDMETH InterestRoundType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DividendTransLastDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DividendTransLastDateSpecified;
        
        public OLI_LU_PAYMODE DurQualifier;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GuaranteeDuration;
        
        public decimal ERContribAmtITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribAmtITDSpecified;
        
        public decimal EEContribAmtITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribAmtITDSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RoundingPrecision;
        
        public decimal ERContValueITD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContValueITDSpecified;
        
        public double CapRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapRateSpecified;
        
        public double CapBailoutRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CapBailoutRateSpecified;
        
        public double ParticipationRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParticipationRateSpecified;
        
        public OLI_LU_BOOLEAN TransferDestAllowedInd;
        
        public OLI_LU_SUBACCOUNTTYPE SubAccountType;
        
        public OLI_LU_TAXSTAT TaxStatus;
        
        public OLI_LU_BOOLEAN MarketValAdjustInd;
        
        public OLI_LU_FUNDRESTRICT FundRestrictReason;
        
        public OLI_LU_BOOLEAN BonusAccrual;
        
        public double BonusRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BonusRateSpecified;
        
        public decimal AccountValueLastAnn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountValueLastAnnSpecified;
        
        public OLI_LU_REGISTRATIONENTITY TradingExchangeTypeCode;
        
        public OLI_LU_NATION IssueNation;
        
        public string Locality;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BondPreRefundDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BondPreRefundDateSpecified;
        
        public decimal BondPreRefundAmt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BondPreRefundAmtSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SubAccountTerm;
        
        public OLI_LU_PAYMODE SubAccountTermQualifier;
        
        [System.Xml.Serialization.XmlElementAttribute("FinancialActivity")]
        public FinancialActivity_Type[] FinancialActivity;
        
        [System.Xml.Serialization.XmlElementAttribute("Participant")]
        public Participant_Type[] Participant;
        
        [System.Xml.Serialization.XmlElementAttribute("ExtendOrCall")]
        public ExtendOrCall_Type[] ExtendOrCall;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee;
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalInterestRateInfo")]
        public AdditionalInterestRateInfo_Type[] AdditionalInterestRateInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ScheduledBonus")]
        public ScheduledBonus_Type[] ScheduledBonus;
        
        [System.Xml.Serialization.XmlElementAttribute("RatingAgencyInfo")]
        public RatingAgencyInfo_Type[] RatingAgencyInfo;
        
        public SubAccountSouthernAfrica_Type SubAccountSouthernAfrica;
        
        [System.Xml.Serialization.XmlElementAttribute("RateLock")]
        public RateLock_Type[] RateLock;
        
        [System.Xml.Serialization.XmlElementAttribute("Attachment")]
        public Attachment_Type[] Attachment;
        
        [System.Xml.Serialization.XmlElementAttribute("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        [System.Xml.Serialization.XmlElementAttribute("OLifEExtension")]
        public OLifEExtension_Type[] OLifEExtension;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string DataRep;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string PortfolioID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string ProductID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string BankID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string CarrierPartyID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string BankingHoldingID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ACORD.org/Standards/Life/2")]
    public partial class OLI_LU_INVESTOBJ {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string tc;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
