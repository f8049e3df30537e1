using System;
using CyreTix;
using Xunit;

public class TaxCalculatorTests
{
    static TaxPolicy Policy(TaxDeathBenefitType dbType)
    {
        var policy = new TaxPolicy
        {
            DBType = dbType,
            EffectiveDate = new DateTime(2010, 1, 1),
            CurrentDate = new DateTime(2012, 1, 1),
            IllustrationStartDate = new DateTime(2012, 1, 1),
            AccountValue = 10000m,
            ACBPrev1 = 5000m,
            AnnualShelteredPremium = 1200m,
            IneligibleCosts = 100m,
            WithdrawalAmount = 1000m,
            TaxablePortion = 0.25,
            XferToSideAccountTotal = 400m,
            NCPIBeforeWithdrawal = 30m,
            PremiumNetRate = 0.95,
            InterestRateFraction = 0.03,
            PaymentMonths = 12,
        };
        var cov = new TaxCoverage(policy, 10)
        {
            CovType = TaxCoverageType.Base,
            CovStatus = TaxCoverageStatus.Inforce,
            EffectiveDate = policy.EffectiveDate,
            ExpiryDate = new DateTime(2060, 1, 1),
            FaceAmount = 100000m,
            FaceAmountPrev = 100000m,
            PremiumWeight = 1m,
            MortalityRate = 0.001,
        };
        var etp = new TaxETP(10) { IssueDate = policy.EffectiveDate, InitialAmount = 500m };
        for (int i = 0; i < 10; i++) { etp.Rates[i] = etp.RatesIfRedated[i] = 0.01; cov.NPRRates[i] = 0.02; cov.NSPRates[i] = 0.3; }
        cov.ETPs.Add(etp);
        policy.Coverages.Add(cov);
        return policy;
    }

    [Fact]
    public void G2AcbTakesMortalityCostOfTheCoverages()
    {
        var policy = Policy(TaxDeathBenefitType.Increasing);
        new TaxCalculator().Calculate(new TaxSettings { Rule = TaxRule.G2, CalcType = TaxCalcType.ACBFinal }, policy);
        // NCPI = face 100000 * mortality 0.001; ACB = 5000 + 1200 - 100 - 1000 * 0.75 + 400 * 0.25 - 100
        Assert.Equal(100m, policy.NCPI);
        Assert.Equal(5350m, policy.ACB);
    }

    [Fact]
    public void G3AcbUsesNcpiBeforeWithdrawalUnlessForward()
    {
        var policy = Policy(TaxDeathBenefitType.Increasing);
        new TaxCalculator().Calculate(new TaxSettings { Rule = TaxRule.G3, CalcType = TaxCalcType.ACBPreliminary }, policy);
        Assert.Equal(30m, policy.NCPI);
        Assert.Equal(5420m, policy.ACB);
    }

    [Theory]
    [InlineData(TaxRule.G2)]
    [InlineData(TaxRule.G3)]
    public void MaxPremiumIsNeverNegative(TaxRule rule)
    {
        var policy = Policy(TaxDeathBenefitType.Level);
        policy.AccountValue = 1000000m;
        new TaxCalculator().Calculate(new TaxSettings { Rule = rule, CalcType = TaxCalcType.MaxPremium }, policy);
        Assert.Equal(0m, policy.MaxExemptPremium);
    }

    [Fact]
    public void G2ExemptTestPassesAnUnfundedPolicy()
    {
        var policy = Policy(TaxDeathBenefitType.Increasing);
        policy.AccountValue = 0m;
        new TaxCalculator().Calculate(new TaxSettings { Rule = TaxRule.G2, CalcType = TaxCalcType.ExemptTest }, policy);
        Assert.Equal(TaxTestResult.Pass, policy.ResultExTest);
        Assert.Equal(0m, policy.XferToSideAccountTotal);
    }

    [Fact]
    public void G3RedatedExemptTestComparesTheBenchmarkWithTheReserve()
    {
        var policy = Policy(TaxDeathBenefitType.Level);
        policy.CurrentDate = policy.IllustrationStartDate = new DateTime(2022, 1, 1);    // past the 250-rule testing year
        policy.AccountValue = 1000m;
        policy.Coverages[0].ETPs[0].Amount = 1000m;
        new TaxCalculator().Calculate(new TaxSettings { Rule = TaxRule.G3, CalcType = TaxCalcType.MaxPremium }, policy);
        // the redated benchmark (10) is under the reserve term, so none of the account value is exempt
        Assert.Equal(1000m, policy.XferToSideAccountMEP);
    }
}
