using System;
using System.Xml.Serialization;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public class PlanCodeData
{
    private PlanCodeDataPlanCodeRecord[] itemsField;

    [System.Xml.Serialization.XmlElementAttribute("PlanCodeRecord", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PlanCodeDataPlanCodeRecord[] Items
    {
        get { return this.itemsField; }
        set { this.itemsField = value; }
    }
}

[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
public class PlanCodeDataPlanCodeRecord
{

    private string planCodeField;

    private string coverageTypeField;

    private string rateHeaderMinMaxAgeField;

    private string rateHeaderMinMaxAmountField;

    private string rateHeaderCovAdminFeeField;

    private string rateHeaderDIAAdminFeeField;

    private string rateHeaderMinPremiumField;

    private string rateHeaderCOIField;

    private string rateHeaderCommissionChargeField;

    private string rateHeaderCommissionMinTargetField;

    private string rateHeaderCommissionMaxTargetField;

    private string rateHeaderRiderAdminFeeField;

    private string aDBIndicatorField;

    private string aDBMinAgeField;

    private string aDBMaxAgeField;

    private string aDBMinAmountField;

    private string aDBMaxAmountField;

    private string aDBExpiryAgeField;

    private string aIBIndicatorField;

    private string wFGIndicatorField;

    private string premiumTaxIndicatorField;

    private string minPremAdjustmentField;

    private string dIAIndicatorField;

    private string gDAIndicatorField;

    private string lIOIndicatorField;

    private string segFundIndicatorField;

    private string investmentBonusIndicatorField;

    private string investmentBonusStartYearField;

    private string investmentBonusEndYearField;

    private string investmentBonusPercentageField;

    private string incentiveBonusDisclaimerField;

    private string surrenderValueSupplementIndicatorField;

    private string surrenderValueSupplementRateField;

    private string surrenderChargeIndicatorField;

    private string surrenderChargeBasisField;

    private string rateHeaderSurrenderTargetField;

    private string rateHeaderSurrenderChargeField;

    private string flatSurrenderChargeField;

    private string dBAccountValueProtectorIndicatorField;

    private string dBLevelProtectorIndicatorField;

    private string dBInflationProtectorIndicatorField;

    private string dBPremiumProtectorIndicatorField;

    private string dBLevelIndicatorField;

    private string dBFacePlusFundIndicatorField;

    private string dBIncreasingField;

    private string deathBenefitCorridorField;

    private string jLTDToFirstIndicatorField;

    private string calibratorIndicatorField;

    private string cOIOptionIndicatorField;

    private string cOIStartAgeField;

    private string cOIChargePeriodField;

    private string planCodeCOISwitchYRTField;

    private string planCodeCOISwitchLevelField;

    private string planCodeCOISwitchYRT85Field;

    private string expiryIndicatorField;

    private string gCVIndicatorField;

    private string lapseTypeField;

    private string lapseExtensionIndicatorField;

    private string automaticPremiumLoanIndicatorField;

    private string increase8PctIndicatorField;

    private string increase8PctOptionLimitField;

    private string transferBackOptionIndicatorField;

    private string shuttleAccountIndicatorField;

    private string benchmarkFactorsTypeField;

    private string nCPITypeField;

    private string ageBasisTypeField;

    private string jointESACalcTypeField;

    private string jointExemptTestAgeTypeField;

    private string jFTDIndicatorField;

    private string jFTDMaxPremiumAdjustmentField;

    private string multipleLivesIndicatorField;

    private string monthlyDividendIndicatorField;

    private string withdrawalsIndicatorField;

    private string maxWithdrawalLimitField;

    private string withdrawalFaceReductionLimitField;

    private string policyLoansIndicatorField;

    private string policyLoanTypeField;

    private string w21PlanCodePField;

    private string w21PlanCodeCField;

    private string planCodeCOISwitch15PayField;

    private string planCodeCOISwitch20PayField;

    private string planCodeCOISwitch65PayField;

    private string productCodeField;

    private string productNameEnField;

    private string planDescriptionField;

    private string bandingTypeField;

    private string cOITypeIndicatorField;

    private string livesTypeIndicatorField;

    private string rateHeaderETRG2Field;

    private string productNameFrField;

    private string rateHeaderETRG3Field;

    private string rateHeaderNSPG3Field;

    private string rateHeaderNPRG3Field;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCode
    {
        get { return this.planCodeField; }
        set { this.planCodeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CoverageType
    {
        get { return this.coverageTypeField; }
        set { this.coverageTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderMinMaxAge
    {
        get { return this.rateHeaderMinMaxAgeField; }
        set { this.rateHeaderMinMaxAgeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderMinMaxAmount
    {
        get { return this.rateHeaderMinMaxAmountField; }
        set { this.rateHeaderMinMaxAmountField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderCovAdminFee
    {
        get { return this.rateHeaderCovAdminFeeField; }
        set { this.rateHeaderCovAdminFeeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderDIAAdminFee
    {
        get { return this.rateHeaderDIAAdminFeeField; }
        set { this.rateHeaderDIAAdminFeeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderMinPremium
    {
        get { return this.rateHeaderMinPremiumField; }
        set { this.rateHeaderMinPremiumField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderCOI
    {
        get { return this.rateHeaderCOIField; }
        set { this.rateHeaderCOIField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderCommissionCharge
    {
        get { return this.rateHeaderCommissionChargeField; }
        set { this.rateHeaderCommissionChargeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderCommissionMinTarget
    {
        get { return this.rateHeaderCommissionMinTargetField; }
        set { this.rateHeaderCommissionMinTargetField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderCommissionMaxTarget
    {
        get { return this.rateHeaderCommissionMaxTargetField; }
        set { this.rateHeaderCommissionMaxTargetField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderRiderAdminFee
    {
        get { return this.rateHeaderRiderAdminFeeField; }
        set { this.rateHeaderRiderAdminFeeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ADBIndicator
    {
        get { return this.aDBIndicatorField; }
        set { this.aDBIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ADBMinAge
    {
        get { return this.aDBMinAgeField; }
        set { this.aDBMinAgeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ADBMaxAge
    {
        get { return this.aDBMaxAgeField; }
        set { this.aDBMaxAgeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ADBMinAmount
    {
        get { return this.aDBMinAmountField; }
        set { this.aDBMinAmountField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ADBMaxAmount
    {
        get { return this.aDBMaxAmountField; }
        set { this.aDBMaxAmountField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ADBExpiryAge
    {
        get { return this.aDBExpiryAgeField; }
        set { this.aDBExpiryAgeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AIBIndicator
    {
        get { return this.aIBIndicatorField; }
        set { this.aIBIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WFGIndicator
    {
        get { return this.wFGIndicatorField; }
        set { this.wFGIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PremiumTaxIndicator
    {
        get { return this.premiumTaxIndicatorField; }
        set { this.premiumTaxIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MinPremAdjustment
    {
        get { return this.minPremAdjustmentField; }
        set { this.minPremAdjustmentField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DIAIndicator
    {
        get { return this.dIAIndicatorField; }
        set { this.dIAIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string GDAIndicator
    {
        get { return this.gDAIndicatorField; }
        set { this.gDAIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string LIOIndicator
    {
        get { return this.lIOIndicatorField; }
        set { this.lIOIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SegFundIndicator
    {
        get { return this.segFundIndicatorField; }
        set { this.segFundIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string InvestmentBonusIndicator
    {
        get { return this.investmentBonusIndicatorField; }
        set { this.investmentBonusIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string InvestmentBonusStartYear
    {
        get { return this.investmentBonusStartYearField; }
        set { this.investmentBonusStartYearField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string InvestmentBonusEndYear
    {
        get { return this.investmentBonusEndYearField; }
        set { this.investmentBonusEndYearField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string InvestmentBonusPercentage
    {
        get { return this.investmentBonusPercentageField; }
        set { this.investmentBonusPercentageField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string IncentiveBonusDisclaimer
    {
        get { return this.incentiveBonusDisclaimerField; }
        set { this.incentiveBonusDisclaimerField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SurrenderValueSupplementIndicator
    {
        get { return this.surrenderValueSupplementIndicatorField; }
        set { this.surrenderValueSupplementIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SurrenderValueSupplementRate
    {
        get { return this.surrenderValueSupplementRateField; }
        set { this.surrenderValueSupplementRateField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SurrenderChargeIndicator
    {
        get { return this.surrenderChargeIndicatorField; }
        set { this.surrenderChargeIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SurrenderChargeBasis
    {
        get { return this.surrenderChargeBasisField; }
        set { this.surrenderChargeBasisField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderSurrenderTarget
    {
        get { return this.rateHeaderSurrenderTargetField; }
        set { this.rateHeaderSurrenderTargetField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderSurrenderCharge
    {
        get { return this.rateHeaderSurrenderChargeField; }
        set { this.rateHeaderSurrenderChargeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FlatSurrenderCharge
    {
        get { return this.flatSurrenderChargeField; }
        set { this.flatSurrenderChargeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBAccountValueProtectorIndicator
    {
        get { return this.dBAccountValueProtectorIndicatorField; }
        set { this.dBAccountValueProtectorIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBLevelProtectorIndicator
    {
        get { return this.dBLevelProtectorIndicatorField; }
        set { this.dBLevelProtectorIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBInflationProtectorIndicator
    {
        get { return this.dBInflationProtectorIndicatorField; }
        set { this.dBInflationProtectorIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBPremiumProtectorIndicator
    {
        get { return this.dBPremiumProtectorIndicatorField; }
        set { this.dBPremiumProtectorIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBLevelIndicator
    {
        get { return this.dBLevelIndicatorField; }
        set { this.dBLevelIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBFacePlusFundIndicator
    {
        get { return this.dBFacePlusFundIndicatorField; }
        set { this.dBFacePlusFundIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DBIncreasing
    {
        get { return this.dBIncreasingField; }
        set { this.dBIncreasingField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DeathBenefitCorridor
    {
        get { return this.deathBenefitCorridorField; }
        set { this.deathBenefitCorridorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JLTDToFirstIndicator
    {
        get { return this.jLTDToFirstIndicatorField; }
        set { this.jLTDToFirstIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CalibratorIndicator
    {
        get { return this.calibratorIndicatorField; }
        set { this.calibratorIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string COIOptionIndicator
    {
        get { return this.cOIOptionIndicatorField; }
        set { this.cOIOptionIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string COIStartAge
    {
        get { return this.cOIStartAgeField; }
        set { this.cOIStartAgeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string COIChargePeriod
    {
        get { return this.cOIChargePeriodField; }
        set { this.cOIChargePeriodField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCodeCOISwitchYRT
    {
        get { return this.planCodeCOISwitchYRTField; }
        set { this.planCodeCOISwitchYRTField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCodeCOISwitchLevel
    {
        get { return this.planCodeCOISwitchLevelField; }
        set { this.planCodeCOISwitchLevelField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCodeCOISwitchYRT85
    {
        get { return this.planCodeCOISwitchYRT85Field; }
        set { this.planCodeCOISwitchYRT85Field = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ExpiryIndicator
    {
        get { return this.expiryIndicatorField; }
        set { this.expiryIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string GCVIndicator
    {
        get { return this.gCVIndicatorField; }
        set { this.gCVIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string LapseType
    {
        get { return this.lapseTypeField; }
        set { this.lapseTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string LapseExtensionIndicator
    {
        get { return this.lapseExtensionIndicatorField; }
        set { this.lapseExtensionIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AutomaticPremiumLoanIndicator
    {
        get { return this.automaticPremiumLoanIndicatorField; }
        set { this.automaticPremiumLoanIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Increase8PctIndicator
    {
        get { return this.increase8PctIndicatorField; }
        set { this.increase8PctIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Increase8PctOptionLimit
    {
        get { return this.increase8PctOptionLimitField; }
        set { this.increase8PctOptionLimitField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string TransferBackOptionIndicator
    {
        get { return this.transferBackOptionIndicatorField; }
        set { this.transferBackOptionIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ShuttleAccountIndicator
    {
        get { return this.shuttleAccountIndicatorField; }
        set { this.shuttleAccountIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BenchmarkFactorsType
    {
        get { return this.benchmarkFactorsTypeField; }
        set { this.benchmarkFactorsTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string NCPIType
    {
        get { return this.nCPITypeField; }
        set { this.nCPITypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AgeBasisType
    {
        get { return this.ageBasisTypeField; }
        set { this.ageBasisTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JointESACalcType
    {
        get { return this.jointESACalcTypeField; }
        set { this.jointESACalcTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JointExemptTestAgeType
    {
        get { return this.jointExemptTestAgeTypeField; }
        set { this.jointExemptTestAgeTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JFTDIndicator
    {
        get { return this.jFTDIndicatorField; }
        set { this.jFTDIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string JFTDMaxPremiumAdjustment
    {
        get { return this.jFTDMaxPremiumAdjustmentField; }
        set { this.jFTDMaxPremiumAdjustmentField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MultipleLivesIndicator
    {
        get { return this.multipleLivesIndicatorField; }
        set { this.multipleLivesIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MonthlyDividendIndicator
    {
        get { return this.monthlyDividendIndicatorField; }
        set { this.monthlyDividendIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WithdrawalsIndicator
    {
        get { return this.withdrawalsIndicatorField; }
        set { this.withdrawalsIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MaxWithdrawalLimit
    {
        get { return this.maxWithdrawalLimitField; }
        set { this.maxWithdrawalLimitField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string WithdrawalFaceReductionLimit
    {
        get { return this.withdrawalFaceReductionLimitField; }
        set { this.withdrawalFaceReductionLimitField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PolicyLoansIndicator
    {
        get { return this.policyLoansIndicatorField; }
        set { this.policyLoansIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PolicyLoanType
    {
        get { return this.policyLoanTypeField; }
        set { this.policyLoanTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string W21PlanCodeP
    {
        get { return this.w21PlanCodePField; }
        set { this.w21PlanCodePField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string W21PlanCodeC
    {
        get { return this.w21PlanCodeCField; }
        set { this.w21PlanCodeCField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCodeCOISwitch15Pay
    {
        get { return this.planCodeCOISwitch15PayField; }
        set { this.planCodeCOISwitch15PayField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCodeCOISwitch20Pay
    {
        get { return this.planCodeCOISwitch20PayField; }
        set { this.planCodeCOISwitch20PayField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCodeCOISwitch65Pay
    {
        get { return this.planCodeCOISwitch65PayField; }
        set { this.planCodeCOISwitch65PayField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ProductCode
    {
        get { return this.productCodeField; }
        set { this.productCodeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ProductNameEn
    {
        get { return this.productNameEnField; }
        set { this.productNameEnField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanDescription
    {
        get { return this.planDescriptionField; }
        set { this.planDescriptionField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BandingType
    {
        get { return this.bandingTypeField; }
        set { this.bandingTypeField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string COITypeIndicator
    {
        get { return this.cOITypeIndicatorField; }
        set { this.cOITypeIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string LivesTypeIndicator
    {
        get { return this.livesTypeIndicatorField; }
        set { this.livesTypeIndicatorField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderETRG2
    {
        get { return this.rateHeaderETRG2Field; }
        set { this.rateHeaderETRG2Field = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ProductNameFr
    {
        get { return this.productNameFrField; }
        set { this.productNameFrField = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderETRG3
    {
        get { return this.rateHeaderETRG3Field; }
        set { this.rateHeaderETRG3Field = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderNSPG3
    {
        get { return this.rateHeaderNSPG3Field; }
        set { this.rateHeaderNSPG3Field = value; }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RateHeaderNPRG3
    {
        get { return this.rateHeaderNPRG3Field; }
        set { this.rateHeaderNPRG3Field = value; }
    }
}
