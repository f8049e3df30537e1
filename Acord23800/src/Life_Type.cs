namespace Acord2_38_00 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ACORD.org/Standards/Life/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Life_Type {
        
        /// <remarks/>
        public PERSISTKEY LifeKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LifeSysKey")]
        public SYSKEY[] LifeSysKey;
        
        /// <remarks/>
        public OLI_LU_NONFORTPROV NonFortProv;
        
        /// <remarks/>
        public OLI_LU_QUALPLAN QualPlanType;
        
        /// <remarks/>
        public OLI_LU_QUALPLANSUBTYPE QualPlanSubType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime QualPlanOriginationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualPlanOriginationDateSpecified;
        
        /// <remarks/>
        public decimal ExcessPremAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessPremAmtATDSpecified;
        
        /// <remarks/>
        public decimal GrossPremAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossPremAmtATDSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PremDurationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremDurationDateSpecified;
        
        /// <remarks/>
        public OLI_LU_OFFSETMETHOD PremOffsetMethod;
        
        /// <remarks/>
        public decimal TargetPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetPremAmtSpecified;
        
        /// <remarks/>
        public decimal Target2PremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Target2PremAmtSpecified;
        
        /// <remarks/>
        public decimal ExcessPremium1stYearAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessPremium1stYearAmtSpecified;
        
        /// <remarks/>
        public decimal TotCumPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotCumPremAmtSpecified;
        
        /// <remarks/>
        public decimal CumMinPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumMinPremAmtSpecified;
        
        /// <remarks/>
        public decimal CumPremAmtFirstYr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumPremAmtFirstYrSpecified;
        
        /// <remarks/>
        public decimal LastPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPremAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastPremDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPremDateSpecified;
        
        /// <remarks/>
        public decimal SuspenseAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuspenseAmtSpecified;
        
        /// <remarks/>
        public decimal LastPremExpenseCharge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPremExpenseChargeSpecified;
        
        /// <remarks/>
        public decimal MinPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinPremAmtSpecified;
        
        /// <remarks/>
        public decimal InitDepositAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitDepositAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InitDepositDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitDepositDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime GDBDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GDBDateSpecified;
        
        /// <remarks/>
        public decimal GDBValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GDBValueSpecified;
        
        /// <remarks/>
        public decimal SumGDBLifePrems;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumGDBLifePremsSpecified;
        
        /// <remarks/>
        public decimal SumGDBLimPrems;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SumGDBLimPremsSpecified;
        
        /// <remarks/>
        public decimal TotalRolloverAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRolloverAmtSpecified;
        
        /// <remarks/>
        public decimal PremiumSuspenseAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumSuspenseAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_PREMSUSPENSE PremiumSuspenseReason;
        
        /// <remarks/>
        public decimal GrossPremAmtPriorAnnYr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossPremAmtPriorAnnYrSpecified;
        
        /// <remarks/>
        public decimal GrossPremAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossPremAmtITDSpecified;
        
        /// <remarks/>
        public decimal GrossPremAmtMTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossPremAmtMTDSpecified;
        
        /// <remarks/>
        public decimal GrossPremAmtYTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossPremAmtYTDSpecified;
        
        /// <remarks/>
        public decimal UnschedPremAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnschedPremAmtITDSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastUnschedPremDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUnschedPremDateSpecified;
        
        /// <remarks/>
        public decimal UnschedPremAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnschedPremAmtATDSpecified;
        
        /// <remarks/>
        public decimal NonCommPremAnnualized;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonCommPremAnnualizedSpecified;
        
        /// <remarks/>
        public decimal FullyCommPremAnnualized;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FullyCommPremAnnualizedSpecified;
        
        /// <remarks/>
        public decimal InitialPremAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InitialPremAmtSpecified;
        
        /// <remarks/>
        public decimal EEContribAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribAmtSpecified;
        
        /// <remarks/>
        public decimal ERContribAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribAmtSpecified;
        
        /// <remarks/>
        public double EEContribPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EEContribPctSpecified;
        
        /// <remarks/>
        public double ERContribPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ERContribPctSpecified;
        
        /// <remarks/>
        public double CurrLoanIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrLoanIntRateSpecified;
        
        /// <remarks/>
        public decimal LastLoanAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastLoanAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastLoanDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastLoanDateSpecified;
        
        /// <remarks/>
        public decimal LoanIntDue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanIntDueSpecified;
        
        /// <remarks/>
        public decimal LoanAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanAmtATDSpecified;
        
        /// <remarks/>
        public decimal LoanIntAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanIntAmtATDSpecified;
        
        /// <remarks/>
        public OLI_LU_LOANTIMING LoanIntTiming;
        
        /// <remarks/>
        public OLI_LU_LOANTYPE LoanIntType;
        
        /// <remarks/>
        public OLI_LU_LOANMETHOD LoanIntMethod;
        
        /// <remarks/>
        public double LoanedAmtIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanedAmtIntRateSpecified;
        
        /// <remarks/>
        public decimal LoanBalanceForImpaired;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanBalanceForImpairedSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LoanIntPaidToDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanIntPaidToDateSpecified;
        
        /// <remarks/>
        public decimal RegularLoanBalance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegularLoanBalanceSpecified;
        
        /// <remarks/>
        public decimal PreferredLoanBalance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferredLoanBalanceSpecified;
        
        /// <remarks/>
        public decimal MaxAvailableLoan;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxAvailableLoanSpecified;
        
        /// <remarks/>
        public decimal MaxAvailPrefLoan;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxAvailPrefLoanSpecified;
        
        /// <remarks/>
        public OLI_LU_PAYMETHOD LoanPaymentMethod;
        
        /// <remarks/>
        public OLI_LU_PAYMODE LoanPaymentMode;
        
        /// <remarks/>
        public decimal LoanPaymentAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanPaymentAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string LoanPaymentDraftDay;
        
        /// <remarks/>
        public decimal LoanFedWithholding;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanFedWithholdingSpecified;
        
        /// <remarks/>
        public decimal LoanJurisdictionWithholding;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoanJurisdictionWithholdingSpecified;
        
        /// <remarks/>
        public decimal FaceAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaceAmtSpecified;
        
        /// <remarks/>
        public double FaceUnits;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FaceUnitsSpecified;
        
        /// <remarks/>
        public decimal ValuePerUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValuePerUnitSpecified;
        
        /// <remarks/>
        public decimal NetSurrValueAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetSurrValueAmtSpecified;
        
        /// <remarks/>
        public decimal CashValueAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashValueAmtSpecified;
        
        /// <remarks/>
        public decimal DeathBenefitAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeathBenefitAmtSpecified;
        
        /// <remarks/>
        public decimal SurrenderChargeAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SurrenderChargeAmtSpecified;
        
        /// <remarks/>
        public decimal NetDeathBenefitAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetDeathBenefitAmtSpecified;
        
        /// <remarks/>
        public double CurrIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrIntRateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CurrIntRateDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrIntRateDateSpecified;
        
        /// <remarks/>
        public OLI_LU_WTHDRWLRULE WithdrawalRule;
        
        /// <remarks/>
        public decimal GrossWthdrwlAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossWthdrwlAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastWthdrwlDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastWthdrwlDateSpecified;
        
        /// <remarks/>
        public decimal TotWthdrwlAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotWthdrwlAmtITDSpecified;
        
        /// <remarks/>
        public decimal TotWthdrwlAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotWthdrwlAmtATDSpecified;
        
        /// <remarks/>
        public decimal CumWthdrwlAmtMTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumWthdrwlAmtMTDSpecified;
        
        /// <remarks/>
        public decimal CumWthdrwlAmtYTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumWthdrwlAmtYTDSpecified;
        
        /// <remarks/>
        public decimal NetWthdrwlAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetWthdrwlAmtATDSpecified;
        
        /// <remarks/>
        public decimal NetWthdrwlAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetWthdrwlAmtITDSpecified;
        
        /// <remarks/>
        public decimal NetWthdrwlAmtMTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetWthdrwlAmtMTDSpecified;
        
        /// <remarks/>
        public decimal NetWthdrwlAmtYTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetWthdrwlAmtYTDSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumWthdrwATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumWthdrwITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumWthdrwMTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumWthdrwYTD;
        
        /// <remarks/>
        public double WithdrwMaxPct;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WithdrwMaxPctSpecified;
        
        /// <remarks/>
        public decimal CashValueIncreaseAmtATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashValueIncreaseAmtATDSpecified;
        
        /// <remarks/>
        public decimal CashValueIncreaseAmtPriorYr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashValueIncreaseAmtPriorYrSpecified;
        
        /// <remarks/>
        public OLI_LU_DIVTYPE DivType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DivOYTDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivOYTDateSpecified;
        
        /// <remarks/>
        public OLI_LU_DIVOYTTYPE DivOYTOptType;
        
        /// <remarks/>
        public decimal DivPaidInCash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivPaidInCashSpecified;
        
        /// <remarks/>
        public decimal LastDivAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastDivAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LastDivDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastDivDateSpecified;
        
        /// <remarks/>
        public decimal TermDivAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TermDivAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN DivSeriesInd;
        
        /// <remarks/>
        public string DivSeriesIndString;
        
        /// <remarks/>
        public decimal NextDivAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextDivAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NextDivDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextDivDateSpecified;
        
        /// <remarks/>
        public OLI_LU_BOOLEAN IndexCover;
        
        /// <remarks/>
        public double IndexRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndexRateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RolloverDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RolloverDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TransferToPaidDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransferToPaidDateSpecified;
        
        /// <remarks/>
        public decimal TaxableInterestEarnedATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxableInterestEarnedATDSpecified;
        
        /// <remarks/>
        public decimal TaxWithheldOnInterestEarnedATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxWithheldOnInterestEarnedATDSpecified;
        
        /// <remarks/>
        public decimal ConversionCreditAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionCreditAmtSpecified;
        
        /// <remarks/>
        public decimal TotalMiscCashValueAdjustments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalMiscCashValueAdjustmentsSpecified;
        
        /// <remarks/>
        public decimal TotalRiskAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRiskAmtSpecified;
        
        /// <remarks/>
        public decimal PremiumDepositFundAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumDepositFundAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ProjectedCurrLapseDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectedCurrLapseDateSpecified;
        
        /// <remarks/>
        public double ProjectedCurrIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectedCurrIntRateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ProjectedGuarLapseDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectedGuarLapseDateSpecified;
        
        /// <remarks/>
        public double ProjectedGuarIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectedGuarIntRateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ProjectedLapseCalcDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectedLapseCalcDateSpecified;
        
        /// <remarks/>
        public decimal DivCashVal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivCashValSpecified;
        
        /// <remarks/>
        public double DivOnDepositIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivOnDepositIntRateSpecified;
        
        /// <remarks/>
        public decimal DivOnDepositIntAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivOnDepositIntAmtSpecified;
        
        /// <remarks/>
        public decimal DivOnDepositAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivOnDepositAmtSpecified;
        
        /// <remarks/>
        public decimal DivPUA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivPUASpecified;
        
        /// <remarks/>
        public decimal TotalPUA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPUASpecified;
        
        /// <remarks/>
        public decimal OYTPurchaseAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OYTPurchaseAmtSpecified;
        
        /// <remarks/>
        public decimal PremiumPerUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumPerUnitSpecified;
        
        /// <remarks/>
        public double PremiumRatePerUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumRatePerUnitSpecified;
        
        /// <remarks/>
        public decimal RenewalPremiumPerUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenewalPremiumPerUnitSpecified;
        
        /// <remarks/>
        public double RenewalPremiumRatePerUnit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RenewalPremiumRatePerUnitSpecified;
        
        /// <remarks/>
        public decimal CumPrefWthdrwlAmtYTD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumPrefWthdrwlAmtYTDSpecified;
        
        /// <remarks/>
        public decimal CumPrefWthdrwlAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CumPrefWthdrwlAmtITDSpecified;
        
        /// <remarks/>
        public double CurrImpairedLoanChgIntRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrImpairedLoanChgIntRateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RequestedMaturityAge;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RequestedMaturityDur;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RequestedMaturityDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedMaturityDateSpecified;
        
        /// <remarks/>
        public decimal ExcessPremAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessPremAmtITDSpecified;
        
        /// <remarks/>
        public OLI_LU_BONUSREAS PremiumBonusReason;
        
        /// <remarks/>
        public decimal PremiumBonusAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PremiumBonusAmtSpecified;
        
        /// <remarks/>
        public string CarrierPricingIndicator;
        
        /// <remarks/>
        public decimal NonDivCashVal;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonDivCashValSpecified;
        
        /// <remarks/>
        public decimal NonDivOnDepositIntAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonDivOnDepositIntAmtSpecified;
        
        /// <remarks/>
        public decimal NonDivOnDepositAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonDivOnDepositAmtSpecified;
        
        /// <remarks/>
        public decimal NonDivPUA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonDivPUASpecified;
        
        /// <remarks/>
        public OLI_LU_RATINGS HighestTableRating;
        
        /// <remarks/>
        public decimal CommissionablePremiumAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommissionablePremiumAmtSpecified;
        
        /// <remarks/>
        public string BeneDesignationWording;
        
        /// <remarks/>
        public decimal TotDivOnDepositAmtITD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotDivOnDepositAmtITDSpecified;
        
        /// <remarks/>
        public string PolicyOptionCode;
        
        /// <remarks/>
        public decimal InterestEarnedATD;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterestEarnedATDSpecified;
        
        /// <remarks/>
        public decimal RPUInitialAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPUInitialAmtSpecified;
        
        /// <remarks/>
        public decimal RPUUltimateAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPUUltimateAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RPUChangeDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPUChangeDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string XIYears;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string XIDays;
        
        /// <remarks/>
        public decimal XIAmtOfPureEndow;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool XIAmtOfPureEndowSpecified;
        
        /// <remarks/>
        public decimal ExcessDivAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessDivAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_DIVAMTDISP ExcessDivAmtDisp;
        
        /// <remarks/>
        public OLI_LU_DIVTYPE ExcessDivType;
        
        /// <remarks/>
        public decimal ExcessResidualDivAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcessResidualDivAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_DIVAMTDISP ExcessResidualDivAmtDisp;
        
        /// <remarks/>
        public OLI_LU_DIVTYPE ResidualDivType;
        
        /// <remarks/>
        public decimal ResidualDivAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidualDivAmtSpecified;
        
        /// <remarks/>
        public OLI_LU_PREMOFFSTAT PremiumOffsetStatus;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PolicyReviewDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyReviewDateSpecified;
        
        /// <remarks/>
        public decimal TotDivOnDepositPlusIntAmt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotDivOnDepositPlusIntAmtSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Coverage")]
        public Coverage_Type[] Coverage;
        
        /// <remarks/>
        public LifeUSA_Type LifeUSA;
        
        /// <remarks/>
        public LifeCanada_Type LifeCanada;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("KeyedValue")]
        public KeyedValue_Type[] KeyedValue;
        
        /// <remarks/>
        public Superannuation_Type Superannuation;
        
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
