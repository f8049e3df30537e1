/*
 * Computes a policy's yearly tax figures: the ACB with its NCPI deduction, the maximum exempt
 * premium, and the exempt test that moves excess account value to a side account. CalcMaxPremium
 * and PerformTaxTesting follow one path. Each may first raise the base face amount, then runs
 * CalcMEP, either projected forward or at year end when bEOY is true, and then either searches
 * further increases or computes the largest allowed one. PerformTaxTesting ends with
 * RunExemptTest. CalcTotalAF, CalcBenchmark and CalcTotalNPR price the coverages for both tests.
 * Results such as AccountValue, transfer totals, TaxSumInsured, TaxNAAR and ETP amounts are
 * written back onto the policy, so each step reads what earlier steps left there.
 */
using System;

namespace CyreTix
{
    public class TaxProcessingG3 : TaxProcessing
    {
        /// <summary>
        /// Builds policy.ACB as one running total from ACBPrev1. Only the Forward calc type
        /// recomputes NCPI through CalcNCPI, which also overwrites each coverage's TaxSumInsured
        /// and TaxNAAR; other calc types reuse NCPIBeforeWithdrawal. Worked example: ACBPrev1
        /// 10000, premium 2000, ineligible costs 100, a withdrawal of 1000 with TaxablePortion 0.4
        /// (600 removed), side-account total 500 (T5 transfer 200) and NCPI 150 give 10000 + 2000 -
        /// 100 - 600 + 200 - 150 = 11350.
        /// </summary>
        public void CalcACB(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, String.Format("CalcACB..."));

            // Notional cost of pure insurance (NCPI) = Sum of total mortality cost on each course of insurance
            policy.NCPI = (settings.CalcType == TaxCalcType.Forward) ? CalcNCPI(settings, policy) : policy.NCPIBeforeWithdrawal;

            // ACB = Starting ACB + Premium paid for the year - Ineligible costs - Non-taxable withdrawal + T5 transfer - NCPI
            policy.ACB = policy.ACBPrev1;
            policy.ACB += policy.AnnualShelteredPremium;
            policy.ACB -= policy.IneligibleCosts;
            // Only the non-taxable share of a withdrawal lowers ACB. With TaxablePortion 0.4, a
            // 1000 withdrawal removes 600.
            policy.ACB -= (policy.WithdrawalAmount * (decimal)(1.0 - policy.TaxablePortion));
            // The assignment expression stores XferT5 on the policy and adds the same value to
            // ACB. XferT5 is the taxable share of XferToSideAccountTotal, so it reflects whatever
            // transfer total the last testing run left on the policy.
            policy.ACB += policy.XferT5 = policy.XferToSideAccountTotal * (decimal)policy.TaxablePortion;
            policy.ACB -= policy.NCPI;

            TaxUtils.Trace(settings, String.Format("NCPI = {0}, ACB prev = {1}, Sheltered Premium = {2}, Ineligible costs = {3}, Withdrawal = {4}, " +
                                                   "Taxable Portion = {5}, T5 Xfer = {6}, Xfer to side account = {7}",
                                                    policy.NCPI, policy.ACBPrev1, policy.AnnualShelteredPremium, policy.IneligibleCosts, policy.WithdrawalAmount, 
                                                    policy.TaxablePortion, policy.XferT5, policy.XferToSideAccountTotal));

            TaxUtils.Trace(settings, String.Format("ACB = {0}", policy.ACB));
            // Within this class policy.AF is only set by RunExemptTest, so this traces the amount
            // at risk from the most recent exempt test, not a value computed in this method.
            TaxUtils.Trace(settings, String.Format("AF = {0}", policy.AF));
            TaxUtils.Trace(settings, String.Format("CalcACB...Done."));
        }

        /// <summary>
        /// CalcMEP runs here without bEOY, so it stores MaxExemptPremium and AccountValueEOYProj
        /// and leaves AccountValue untouched. The order matters: PerformTaxTestingOnProjectedValues
        /// projects from that MaxExemptPremium, and CalcMaxBaseAmountPctIncrease reads
        /// AccountValueEOYProj, so both must follow CalcMEP.
        /// </summary>
        public void CalcMaxPremium(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, String.Format("CalcMaxPremium...[BaseAmountIncreaseSolve = {0}]", settings.BaseAmountIncreaseSolve));

            // MAXIMUM EXEMPT PREMIUM CALCULATION
            // Exempt test

            // Increase the base amount to provide the greatest tax benefit if specified
            if (settings.BaseAmountIncreaseSolve)
            {
                // Solve for and apply base amount increase
                SolveApplyBaseAmountIncrease(settings, policy, settings.BaseAmountPctIncrease);
            }

            // Calculate MEP using current face amount (i.e. possibly increased)
            CalcMEP(settings, policy);

            // With the solve on, the increase applied above is only a starting point, and the
            // search below tries larger steps against projected year-end values. With the solve
            // off, the largest allowed percentage is only recorded on the policy.
            if (settings.BaseAmountIncreaseSolve)
            {
                // Perform tax testing over a range of possible base increase amounts
                PerformTaxTestingOnProjectedValues(settings, policy);
            }
            else
            {
                // Calculate the maximum base amount that can be increased
                policy.MaxBaseAmountPctIncrease = CalcMaxBaseAmountPctIncrease(settings, policy);
            }

            TaxUtils.Trace(settings, String.Format("CalcMaxPremium...Done."));
        }

        /// <summary>
        /// Searches base amount increases above settings.BaseAmountPctIncrease, one step at a time,
        /// for the smallest side-account transfer at the projected year end. Each pass rebuilds
        /// AccountValue from the value saved on entry, clears the transfer totals and applies the
        /// trial increase. It then runs the year-end CalcMEP and RunExemptTest and keeps the lowest
        /// XferToSideAccountTotal, stopping once that reaches zero. The policy keeps the face
        /// amount, ETP amounts and AccountValue of the last pass tried.
        /// </summary>
        private void PerformTaxTestingOnProjectedValues(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, String.Format("PerformTaxTestingOnProjectedValues..."));

            // Assume the same IRR and benefit type between current policy year and next
            double dInterestRateFraction = 1.0 + ((policy.PolicyYear > policy.IllustrationStartYear) ? policy.InterestRateFraction : TaxProcessing.MEP_INTEREST_RATE_Y1);

            // Set start base amount increase percent
            double dPctIncrease = settings.BaseAmountPctIncrease + settings.BaseAmountPctIncreaseStep;

            // Loop though base amount increase increments until we get a result
            decimal dCOI;
            dCOI = 0.0m;
            // Saved once so that every pass projects from the same starting value, since CalcMEP
            // and RunExemptTest lower policy.AccountValue when they move money out.
            decimal dToSideAccountNow = policy.AccountValue;
            // Starting at decimal.MaxValue lets the first pass become the minimum. If the loop
            // body never runs, this value is what is written to XferToSideAccountTotal.
            decimal dToSideGROM = decimal.MaxValue;    
            
            // Sets the year's charges deducted in the projection: the full TotalCOI for
            // Increasing, TotalCOI less BaseCOI for Level, and zero for any other death benefit
            // type.
            switch (policy.DBType)
            {
                case TaxDeathBenefitType.Increasing:
                    dCOI = policy.TotalCOI;
                    break;
                case TaxDeathBenefitType.Level:
                    dCOI = policy.TotalCOI - policy.BaseCOI;
                    break;
            }
            
            // With a non-negative step, the second argument of Min is never below dPctIncrease, so
            // the loop runs while dPctIncrease is at most BaseAmountPctIncreaseMax. Each pass
            // projects AccountValue one year as (saved value + MaxExemptPremium × PremiumNetRate)
            // × rate − charges, rounded to cents. For example, (10000 + 2000 × 0.95) × 1.04 − 300
            // = 12076.
            while (dPctIncrease <= Math.Min(settings.BaseAmountPctIncreaseMax, dPctIncrease + settings.BaseAmountPctIncreaseStep * 2))
            {
                // Project the account value to the next policy year
                // Assume the fund value for current policy year and next are the same (as the fund value for next is unknown at this point in time)
                policy.AccountValue = Math.Round((dToSideAccountNow + policy.MaxExemptPremium * (decimal)policy.PremiumNetRate) * (decimal)Math.Pow(dInterestRateFraction, 1) - dCOI * (decimal)Math.Pow(dInterestRateFraction, 0), 2);

                // Reset the amount transferred to side account
                policy.XferToSideAccountMEP = 0.0m;
                // These totals, together with the MEP total just above, are zeroed on every pass
                // because CalcMEP and RunExemptTest add to them. Without the reset, each trial's
                // transfer would include amounts from earlier trials.
                policy.XferToSideAccountTotal = 0.0m;
                policy.XferToSideAccount250Rule = 0.0m;

                // Solve for and apply base amount increase
                SolveApplyBaseAmountIncrease(settings, policy, dPctIncrease);

                // Calculate MEP using current face amount (i.e. possibly increased)
                CalcMEP(settings, policy, true);

                // Run the exempt test to see how much money is in excess of the MEP (this amount will go to the side account)
                RunExemptTest(settings, policy);

                // Keeps the smallest total over all trials, so a later, larger increase cannot
                // raise the transfer that is finally reported.
                dToSideGROM = Math.Min(dToSideGROM, policy.XferToSideAccountTotal);

                // Exit if no money is transferred to the side account
                if (dToSideGROM == decimal.Zero) break;

                // Increase the base amount percentage and try again
                dPctIncrease += settings.BaseAmountPctIncreaseStep;
                TaxUtils.Trace(settings, String.Format("dPctIncrease = {0}", dPctIncrease));
            }

            // Replaces the total left by the last pass with the minimum found. The per-source
            // totals for the MEP and the 250 rule still hold the last pass's values.
            policy.XferToSideAccountTotal = dToSideGROM;

            TaxUtils.Trace(settings, String.Format("To side account = {0}", policy.XferToSideAccountTotal));
            TaxUtils.Trace(settings, String.Format("PerformTaxTestingOnProjectedValues...Done."));
        }

        /// <summary>
        /// Computes the maximum exempt premium for the rest of the policy year and any amount
        /// already over the limit, in layers. It runs an exempt test on the projected anniversary
        /// value and a pre-test one year later. It then runs 250-rule variants, with and without
        /// redated ETPs, for the years set by Get250TestYear, followed by an 8% cap and an
        /// incentive bonus adjustment. With bEOY false it projects the remaining deposits and
        /// charges and stores MaxExemptPremium. With bEOY true it deducts the excess from
        /// AccountValue, refreshes ETP amounts and may flag ResultExTest.
        /// </summary>
        private void CalcMEP(TaxSettings settings, TaxPolicy policy, bool bEOY = false)
        {
            TaxUtils.Trace(settings, String.Format("CalcMaxPremium [EOY = {0}]...", bEOY));

            // MAXIMUM EXEMPT PREMIUM CALCULATION

            // Exempt test

            // Calculate the number of months to the end of the policy year
            decimal dDeposit = (policy.PaymentMode == TaxPaymentMode.Monthly) ? policy.ModalDeposit : 0.0m;
            // Spreads the year's charges evenly over PaymentMonths. PaymentMonths must be nonzero,
            // because decimal division by zero throws. Multiplying dCOI by PaymentMonths later
            // gives back TotalCOI.
            decimal dCOI = policy.TotalCOI / policy.PaymentMonths;
            // At year end no monthly payments or charges remain to be projected. dTimeLeftFraction
            // is zero for the same reason, which turns every Pow(rate, t) factor below into 1.
            decimal dNumPaymentMonths = (bEOY) ? 0 : policy.PaymentMonths;

            decimal dAccountValueNow = policy.AccountValue;
            decimal dAccountValuePrev = policy.AccountValuePrev;

            decimal dAccountValueNext, dAccountValueNextYear;
            decimal dMEP1, dMEP1_8a = 0.0m;
            decimal dMEPP1, dMEPP2;
            decimal dMEP2, dMEP250, dMEP, dMEP3;
            decimal dXP1 = 0.0m, dPTPNow, dAdjustedXP250, dXP2;
            decimal dPTP1 = 0.0m, dPTP;
            decimal dPTP250 = 0.0m, dXP250 = 0.0m;
            decimal dRMEP = 0.0m, dRTP = 0.0m;
            decimal dIncentiveBonus = 0.0m;
            decimal dXPExTest;
            decimal dNPR;

            // Remaining fraction of the year; for example, 6 payment months give 0.5.
            double dTimeLeftFraction = bEOY ? 0.0 : policy.PaymentMonths / 12.0;
            double dInterestRateFraction = 1.0 + ((policy.PolicyYear > policy.IllustrationStartYear) ? policy.InterestRateFraction : TaxProcessing.MEP_INTEREST_RATE_Y1);
            // The pre-test uses MEP_INTEREST_RATE_PRE_TEST only at year end; a forward run reuses
            // the rate chosen above.
            double dInterestRateFractionPreTest = (bEOY ? (1.0 + TaxProcessing.MEP_INTEREST_RATE_PRE_TEST) : dInterestRateFraction);
            double dFactorToEOY = 1.0;

            // The 250-rule pre-test runs from policy year i_Year − 1 onward. From i_Year the
            // 250-rule exempt test also runs, and the MEP is taken from the 250-rule results.
            int i_Year = Get250TestYear(settings, policy);

            // Identify the base coverage
            TaxCoverage covBase = GetTaxBaseCoverage(settings, policy);

            TaxUtils.Trace(settings, String.Format("FVNow = {0}", dAccountValueNow));
            TaxUtils.Trace(settings, String.Format("FVPrev = {0}", dAccountValuePrev));
            TaxUtils.Trace(settings, String.Format("Deposit = {0}", dDeposit));
            TaxUtils.Trace(settings, String.Format("COI = {0}", dCOI));
            TaxUtils.Trace(settings, String.Format("Monthiversaries = {0}", dNumPaymentMonths));
            TaxUtils.Trace(settings, String.Format("Time to anniversary = {0}", dTimeLeftFraction));
            TaxUtils.Trace(settings, String.Format("Interest rate (ex test) = {0}", dInterestRateFraction));
            TaxUtils.Trace(settings, String.Format("Interest rate (pre test) = {0}", dInterestRateFractionPreTest));
            TaxUtils.Trace(settings, String.Format("Net premium rate = {0}", policy.PremiumNetRate));

            // Project the account value to the policy anniversary
            dAccountValueNext = dAccountValueNow * (decimal)Math.Pow(dInterestRateFraction, dTimeLeftFraction) + 
                                (dDeposit* (decimal)policy.PremiumNetRate - dCOI) * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFraction, dTimeLeftFraction / 2.0);

            // The projection just made grows the current value over the remaining fraction t. Each
            // month's net deposit less its charge is grown for t/2 as a mid-point approximation.
            // For example, 10000 at 5% with t = 0.5 and six months of (200 × 0.95 − 50) gives
            // about 10246.95 + 850.31 = 11097.26.
            TaxUtils.Trace(settings, String.Format("FV = {0}", dAccountValueNext));

            // Calculate total amount at risk (AF)
            decimal dAF = CalcTotalAF(settings, policy, TaxProcessing.YC, dAccountValueNext);
            // Amount at risk on the projected value. The call also rewrites each coverage's
            // TaxSumInsured and TaxNAAR for that value.
            TaxUtils.Trace(settings, String.Format("AF = {0}", dAF));

            // Calculate total face amounts
            decimal dFmx = CalcTotalFaceAmount(settings, policy, false);
            // dFmx, dF8mx and dDmx feed the 8% tests. The face totals appear in the Increasing
            // formulas, and the death benefit total appears in the Level 8% cap.
            decimal dF8mx = CalcTotalFaceAmount(settings, policy, true);
            decimal dDmx = CalcTotalDeathBenefit(settings, policy, true);

            // Test MEP solution #1
            TaxUtils.Trace(settings, String.Format(">>> Exempt test"));

            decimal dBenchmark;
            decimal dCalc1 = default;
            decimal dCalc2 = default;
            decimal dCalc3 = default;

            TaxETP etpMax;
            // Level benefits: if the benchmark exceeds dCalc1, the room is the benchmark less the
            // projected value. Otherwise the room is the larger of dCalc2, the benchmark shortfall
            // spread over the base NSP−NPR difference, and dCalc3, which is the negated grown
            // current value. Max(0.01, …) keeps every divisor positive.
            if (policy.DBType == TaxDeathBenefitType.Level)
            {
                dBenchmark = CalcBenchmark(settings, policy, false, false, TaxProcessing.YC, TaxFundETPType.None, dAccountValueNext, decimal.Zero);
                dCalc1 = CalcTotalNPR(settings, policy, TaxProcessing.YC) / (decimal)Math.Max(0.01, 1 - covBase.NSPRates[TaxProcessing.YC] + covBase.NPRRates[TaxProcessing.YC]);
                dCalc2 = (dBenchmark - dAF) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YC] - covBase.NPRRates[TaxProcessing.YC]);
                dCalc3 = -dAccountValueNow * (decimal)Math.Pow(dInterestRateFraction, dTimeLeftFraction);
                TaxUtils.Trace(settings, String.Format("Calc1 = {0}, Calc2 = {1}, Calc3 = {2}", dCalc1, dCalc2, dCalc3));

                dMEP1 = (dBenchmark > dCalc1) ? dBenchmark - dAccountValueNext : Math.Max(dCalc2, dCalc3);
                // A positive result is grossed up by PremiumNetRate, and both signs are discounted
                // back by Pow(rate, t). In the Max branch, the dCalc3 floor keeps dMEP1 at or
                // above −AccountValue. Sign convention throughout this method: negative means
                // excess, positive means room.
                dMEP1 /= (decimal)(((dMEP1 > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
            }
            else
            {
                // Other benefit types price fund ETPs at actual amounts. The room is the benchmark
                // shortfall divided by 1 minus the highest ETP rate. dMEP1_8a is the shortfall
                // measured against the benchmark that includes the 8% addition.
                dBenchmark = CalcBenchmark(settings, policy, false, false, TaxProcessing.YC, TaxFundETPType.Actual, dAccountValueNext, decimal.Zero);
                decimal dBenchmarkMax = CalcBenchmark(settings, policy, true, false, TaxProcessing.YC, TaxFundETPType.Actual, dAccountValueNext, decimal.Zero);

                dAF = CalcTotalAF(settings, policy, TaxProcessing.YC, dAccountValueNext);
                etpMax = GetMaxFactorETP(settings, policy, false, TaxProcessing.YC);

                decimal dMEP1a = (dBenchmark - dAF) / (decimal)Math.Max(0.01, 1.0 - etpMax.Rates[TaxProcessing.YC]);
                dMEP1_8a = dBenchmarkMax - dAF;
                TaxUtils.Trace(settings, String.Format("MEP1a = {0}, MEP1_8a = {1}", dMEP1a, dMEP1_8a));

                decimal dBenchmarkNone = CalcBenchmark(settings, policy, false, false, TaxProcessing.YC, TaxFundETPType.None, dAccountValueNext, decimal.Zero);
                dNPR = CalcTotalNPR(settings, policy, TaxProcessing.YC);
                decimal dTestNPR = (dBenchmarkNone - dNPR) / (decimal)Math.Max(0.01, 1.0 - etpMax.Rates[TaxProcessing.YC]);
                decimal dTest8NPR = Math.Min(dBenchmarkMax - dNPR, 1.08m * (dF8mx + dAccountValuePrev) - dF8mx);
                TaxUtils.Trace(settings, String.Format("Fmx = {0}, F8mx = {1}", dTestNPR, dTest8NPR));

                decimal dMEP1b;
                // When the NPR test exceeds the 8% test, the smaller room figure applies;
                // otherwise the 8% limb is ignored. For example, dMEP1a = 5000 and dMEP1_8a = 3000
                // give 3000 in the first case and 5000 in the second.
                if (dTestNPR > dTest8NPR)
                    dMEP1b = Math.Min(dMEP1a, dMEP1_8a);
                else
                    dMEP1b = dMEP1a;
                TaxUtils.Trace(settings, String.Format("MEP1b = {0}", dMEP1b));

                dMEP1 = dMEP1b / (decimal)(((dMEP1b > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
            }

            TaxUtils.Trace(settings, String.Format("MEP1 = {0}", dMEP1));

            // Current excess: a dMEP1 of −400 becomes dXP1 = 400, and any positive room leaves it
            // at zero.
            if (dMEP1 < decimal.Zero)
                dXP1 = -dMEP1;
            TaxUtils.Trace(settings, String.Format("ES1 = {0}", dXP1));

            TaxUtils.Trace(settings, String.Format(">>> Pre-test"));

            decimal dBenchmarkNext;
            decimal dCalc4 = default;
            decimal dCalc5 = default;
            decimal dCalc6 = default;

            // The pre-test value one year past the anniversary is built from three parts. The
            // current value less the excess grows for 1 + t, and the remaining net deposits grow
            // for 1 + t/2. A full year of charges (dCOI × PaymentMonths = TotalCOI) grows for half
            // a year. At year end this reduces to (AccountValue − dXP1) × rate − TotalCOI ×
            // Pow(rate, 0.5).
            dAccountValueNextYear = (dAccountValueNow - dXP1) * (decimal)Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction)
                            + (dDeposit * (decimal)policy.PremiumNetRate - dCOI) * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction / 2.0)
                            + (-dCOI) * policy.PaymentMonths * (decimal)Math.Pow(dInterestRateFractionPreTest, 0.5);
            TaxUtils.Trace(settings, String.Format("FVNext = {0}", dAccountValueNextYear));

            // Amount at risk one year on, using the YN-indexed rates and the pre-test value.
            decimal dAFNext = CalcTotalAF(settings, policy, TaxProcessing.YN, dAccountValueNextYear);
            TaxUtils.Trace(settings, String.Format("AFNext = {0}", dAFNext));

            // Same structure as the Level exempt test, but with YN-indexed rates, the
            // one-year-later value, and a floor dCalc6 that first removes the excess already
            // found.
            if (policy.DBType == TaxDeathBenefitType.Level)
            {
                dBenchmarkNext = CalcBenchmark(settings, policy, false, false, TaxProcessing.YN, TaxFundETPType.None, dAccountValueNextYear, decimal.Zero);
                dCalc4 = CalcTotalNPR(settings, policy, TaxProcessing.YN) / (decimal)Math.Max(0.01, 1 - covBase.NSPRates[TaxProcessing.YN] + covBase.NPRRates[TaxProcessing.YN]);
                dCalc5 = (dBenchmarkNext - dAFNext) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YN] - covBase.NPRRates[TaxProcessing.YN]);
                dCalc6 = (dXP1 - dAccountValueNow) * (decimal)Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction);
                TaxUtils.Trace(settings, String.Format("Calc4 = {0}, Calc5 = {1}, Calc6 = {2}", dCalc4, dCalc5, dCalc6));

                dMEPP1 = (dBenchmarkNext > dCalc4) ? dBenchmarkNext - dAccountValueNextYear : Math.Max(dCalc5, dCalc6);
                dMEPP1 /= (decimal)(((dMEPP1 > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));
            }
            else
            {
                // dVol8Excess measures how far face plus projected value rises above 108% of
                // (dF8mx + AccountValuePrev), after taking out the excess grown for t. Only a
                // positive excess, dVol8Adj, is passed to the projected benchmarks.
                decimal dVol8Excess = dFmx + dAccountValueNext - dXP1 * (decimal)Math.Pow(dInterestRateFractionPreTest, dTimeLeftFraction) - 1.08m * (dF8mx + dAccountValuePrev);

                decimal dVol8Adj = Math.Max(decimal.Zero, dVol8Excess);
                TaxUtils.Trace(settings, String.Format("Vol8Adj = {0}", dVol8Adj));

                dBenchmarkNext = CalcBenchmark(settings, policy, false, false, TaxProcessing.YN, TaxFundETPType.Projected, dAccountValueNextYear, dVol8Adj);
                // The 8% benchmark uses the projected value lowered by any negative dMEP1_8a, so a
                // shortfall found in the exempt test carries into the pre-test.
                decimal dBenchmarkMaxNext = CalcBenchmark(settings, policy, true, false, TaxProcessing.YN, TaxFundETPType.Projected, dAccountValueNext + Math.Min(0.0m, dMEP1_8a), dVol8Adj);

                etpMax = GetMaxFactorETP(settings, policy, false, TaxProcessing.YN);

                // With TaxFundETPType.None and bMax false, CalcBenchmark ignores its fund value
                // and projected-amount arguments, so the value passed here does not change the
                // result.
                decimal dBenchmarkNoneNext = CalcBenchmark(settings, policy, false, false, TaxProcessing.YN, TaxFundETPType.None, dAccountValueNext, decimal.Zero);
                dNPR = CalcTotalNPR(settings, policy, TaxProcessing.YN);

                decimal dTestNPRNext = (dBenchmarkNoneNext - dNPR) / (decimal)Math.Max(0.01, 1.0 - etpMax.Rates[TaxProcessing.YN]);
                decimal dTest8NPRNext = Math.Min(dBenchmarkMaxNext - dNPR, 1.08m * (dFmx + dAccountValueNext + Math.Min(0.0m, dMEP1_8a)) - dFmx);
                TaxUtils.Trace(settings, String.Format("FmxNext = {0}, F8mxNext = {1}", dTestNPRNext, dTest8NPRNext));

                decimal dMEPP1a = dBenchmarkMaxNext - dAFNext;
                decimal dMEPP1b = (dBenchmarkNext - dAFNext) / (decimal)Math.Max(0.01, 1.0 - etpMax.Rates[TaxProcessing.YN]);
                decimal dVol8MEP = Math.Max(decimal.Zero, dVol8Excess + dMEPP1b);
                TaxUtils.Trace(settings, String.Format("Vol8MEP = {0}", dVol8MEP));

                decimal dMEPP1c;
                // When the 8% excess plus the room stays positive and the benchmark still exceeds
                // AFNext, the room is the raw difference, not divided by 1 − rate. Otherwise the
                // divided figure dMEPP1b stands.
                if (dVol8MEP > decimal.Zero && (dBenchmarkNext - dAFNext) > decimal.Zero)
                    dMEPP1c = (dBenchmarkNext - dAFNext);
                else
                    dMEPP1c = dMEPP1b;

                decimal dMEPP1d;
                // As in the exempt test, the 8% figure caps the room only when the NPR test is the
                // larger of the two.
                if (dTestNPRNext > dTest8NPRNext)
                    dMEPP1d = Math.Min(dMEPP1a, dMEPP1c);
                else
                    dMEPP1d = dMEPP1c;

                TaxUtils.Trace(settings, String.Format("dMEPP1a = {0}, dMEPP1b = {1}, dMEPP1c = {2}, dMEPP1d = {3}", dMEPP1a, dMEPP1b, dMEPP1c, dMEPP1d));

                dMEPP1 = dMEPP1d / (decimal)(((dMEPP1d > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));
            }

            TaxUtils.Trace(settings, String.Format("MEPP1 = {0}", dMEPP1));

            if (dMEPP1 < decimal.Zero)
                dPTP1 = -dMEPP1;
            TaxUtils.Trace(settings, String.Format("PS1 = {0}", dPTP1));

            // Start from the ordinary pre-test; the 250-rule pre-test below can only lower the
            // room and raise the excess.
            dMEPP2 = dMEPP1;
            dPTP = dPTP1;

            // Test MEP solution #1 for 250 Rule (don't complete if this is not the testing year)
            if (policy.PolicyYear >= i_Year - 1)
            {
                TaxUtils.Trace(settings, String.Format(">>> Pre-test for 250 rule"));

                decimal dMEPP250a, dMEPP250b;
                decimal dPTP250a = 0.0m, dPTP250b = 0.0m;

                // Calculate pre-test exempt premium amounts for the 250 test
                if (policy.DBType == TaxDeathBenefitType.Level)
                {
                    // dCalc7 limits the benchmark to 2.5 × AFPrev2, and dCalc9 takes 37.5% of the
                    // benchmark. Each limb then follows the ordinary Level pre-test formula using
                    // that reduced benchmark.
                    decimal dCalc7 = Math.Min(dBenchmarkNext, 2.5m * policy.AFPrev2);
                    decimal dCalc8 = (dCalc7 - dAFNext) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YN] - covBase.NPRRates[TaxProcessing.YN]);
                    TaxUtils.Trace(settings, String.Format("Calc7 = {0}, Calc8 = {1}", dCalc7, dCalc8));

                    dMEPP250a = (dCalc7 > dCalc4) ? dCalc7 - dAccountValueNextYear : Math.Max(dCalc6, dCalc8);
                    dMEPP250a /= (decimal)(((dMEPP250a > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));

                    if (dMEPP250a < decimal.Zero)
                    {
                        dPTP250a = -dMEPP250a;
                    }
                    TaxUtils.Trace(settings, String.Format("MEPP250a = {0}", dMEPP250a));

                    decimal dCalc9 = dBenchmarkNext * 0.375m;
                    decimal dCalc10 = (dCalc9 - dAFNext) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YN] - covBase.NPRRates[TaxProcessing.YN]);
                    TaxUtils.Trace(settings, String.Format("Calc9 = {0}, Calc10 = {1}", dCalc9, dCalc10));

                    dMEPP250b = (dCalc9 > dCalc4) ? dCalc9 - dAccountValueNextYear : Math.Max(dCalc6, dCalc10);
                    dMEPP250b /= (decimal)(((dMEPP250b > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));
                    TaxUtils.Trace(settings, String.Format("MEPP250b = {0}", dMEPP250b));
                }
                else
                {
                    // For other benefit types, the two limbs are 2.5 × AFPrev2 and 37.5% of the
                    // benchmark, each less AFNext. Each is then grossed up and discounted like the
                    // other pre-test figures.
                    dMEPP250a = 2.5m * policy.AFPrev2 - dAFNext;
                    dMEPP250a /= (decimal)(((dMEPP250a > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));
                    TaxUtils.Trace(settings, String.Format("MEPP250a = {0}", dMEPP250a));

                    if (dMEPP250a < decimal.Zero)
                    {
                        dPTP250a = -dMEPP250a;
                    }

                    dMEPP250b = dBenchmarkNext * 0.375m - dAFNext;
                    dMEPP250b /= (decimal)(((dMEPP250b > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));
                    TaxUtils.Trace(settings, String.Format("MEPP250b = {0}", dMEPP250b));
                }

                if (dMEPP250b < decimal.Zero)
                    dPTP250b = -dMEPP250b;

                // An excess needs both limbs to fail: room takes the larger limb, and excess takes
                // the smaller. For example, limbs of −300 and +100 give room 100 and excess
                // Min(300, 0) = 0.
                decimal dMEPP250 = Math.Max(dMEPP250a, dMEPP250b);
                TaxUtils.Trace(settings, String.Format("MEPP250a = {0}, MEPP250b = {1}, MEPP250 = {2}", dMEPP250a, dMEPP250b, dMEPP250));

                dPTP250 = Math.Min(dPTP250a, dPTP250b);
                TaxUtils.Trace(settings, String.Format("PS250a = {0}, PS250b = {1}, PS250 = {2}", dPTP250a, dPTP250b, dPTP250));

                // Use the higher values
                dMEPP2 = Math.Min(dMEPP2, dMEPP250);
                // Combined with the ordinary pre-test, the stricter result wins: the smaller room
                // and the larger excess.
                dPTP = Math.Max(dPTP, dPTP250);
            }

            TaxUtils.Trace(settings, String.Format("PS3 = {0}", dPTP));

            // Determine the higher transfer amount
            if (dMEP1 < decimal.Zero)
                dMEP2 = dMEP1 + Math.Min(decimal.Zero, dMEPP2);
            else
                dMEP2 = Math.Min(dMEP1, dMEPP2);
            // An existing excess stacks with any pre-test excess: −200 and −50 give −250. Room
            // takes the smaller figure: 500 and 300 give 300, while 500 and −50 give −50.
            TaxUtils.Trace(settings, String.Format("MEP2 = {0}", dMEP2));

            // Total excess is the current excess plus the pre-test excess. The 250-rule exempt
            // test below may raise this figure but cannot lower it.
            dPTPNow = dXP1 + dPTP;
            TaxUtils.Trace(settings, String.Format("ES2 = {0}", dPTPNow));
            dAdjustedXP250 = dPTPNow;
            dMEP250 = dMEP2;

            // Test MEP solution #2 (if this is the testing year)
            if (policy.PolicyYear >= i_Year)
            {
                // From the testing year, the exempt test is repeated on current-year figures with
                // the 2.5 × AFPrev3 and 37.5%-of-benchmark limbs. It is then repeated again with
                // redated ETP rates.
                TaxUtils.Trace(settings, String.Format(">>> Exempt test 250 rule"));

                // Calculate the MEP for the exempt test for the 250 rule
                decimal dMEP250_1a;
                decimal dMEP250_1b;
                if (policy.DBType == TaxDeathBenefitType.Level)
                {
                    decimal dCalc11 = Math.Min(dBenchmark, 2.5m * policy.AFPrev3);
                    decimal dCalc12 = (dCalc11 - dAF) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YC] - covBase.NPRRates[TaxProcessing.YC]);
                    TaxUtils.Trace(settings, String.Format("Calc11 = {0}, Calc12 = {1}", dCalc11, dCalc12));

                    dMEP250_1a = (dCalc11 > dCalc1) ? dCalc11 - dAccountValueNext : Math.Max(dCalc12, dCalc3);
                    dMEP250_1a /= (decimal)(((dMEP250_1a > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
                    TaxUtils.Trace(settings, String.Format("MEP250a = {0}", dMEP250_1a));

                    decimal dCalc13 = dBenchmark * 0.375m;
                    decimal dCalc14 = (dCalc13 - dAF) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YC] - covBase.NPRRates[TaxProcessing.YC]);
                    TaxUtils.Trace(settings, String.Format("Calc13 = {0}, Calc14 = {1}", dCalc13, dCalc14));

                    dMEP250_1b = (dCalc13 > dCalc1) ? dCalc13 - dAccountValueNext : Math.Max(dCalc3, dCalc14);
                    dMEP250_1b /= (decimal)(((dMEP250_1b > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
                    TaxUtils.Trace(settings, String.Format("MEP250b = {0}", dMEP250_1b));
                }
                else
                {
                    dMEP250_1a = 2.5m * policy.AFPrev3 - dAF;
                    dMEP250_1a /= (decimal)(((dMEP250_1a > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
                    TaxUtils.Trace(settings, String.Format("MEP250a = {0}", dMEP250_1a));

                    dMEP250_1b = dBenchmark * 0.375m - dAF;
                    dMEP250_1b /= (decimal)(((dMEP250_1b > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
                    TaxUtils.Trace(settings, String.Format("MEP250b = {0}", dMEP250_1b));
                }

                // As in the pre-test, excess is the smaller limb and room is the larger, so an
                // excess needs both limbs to fail.
                decimal dXP250a = Math.Max(0.0m, -dMEP250_1a);
                decimal dXP250b = Math.Max(decimal.Zero, -dMEP250_1b);
                 
                dXP250 = Math.Min(dXP250a, dXP250b);
                TaxUtils.Trace(settings, String.Format("ES250a = {0}, ES250b = {1}, ES250 = {2}", dXP250a, dXP250b, dXP250));

                decimal dMEP250_1 = Math.Max(dMEP250_1a, dMEP250_1b);
                TaxUtils.Trace(settings, String.Format("MEP250a = {0}, MEP250b = {1}, MEP250 = {2}", dMEP250_1a, dMEP250_1b, dMEP250_1));

                // Use the higher values
                dAdjustedXP250 = Math.Max(dAdjustedXP250, dXP250);
                TaxUtils.Trace(settings, String.Format("ES3 = {0}", dAdjustedXP250));

                dMEP250 = Math.Min(dMEP250, dMEP250_1);
                TaxUtils.Trace(settings, String.Format("MEP3 = {0}", dMEP250));

                // Test MEP solution for 250 rule with any redating permitted
                TaxUtils.Trace(settings, String.Format(">>> Exempt test for 250 rule with redating"));

                // The redated run repeats the exempt test and the pre-test using RatesIfRedated.
                // Its combined excess dRTP is later compared with the non-redated excess to decide
                // whether ETPs are redated.
                decimal dRedateBenchmark;
                decimal dRedateMEP1;
                decimal dRedateXP1 = 0.0m;

                // Calculate the MEP for the exempt test for the 250 rule with redating
                if (policy.DBType == TaxDeathBenefitType.Level)
                {
                    dRedateBenchmark = CalcBenchmark(settings, policy, false, true, TaxProcessing.YC, TaxFundETPType.None, dAccountValueNext, decimal.Zero);
                    decimal dCalc31 = CalcTotalNPR(settings, policy, TaxProcessing.YC) / (decimal)Math.Max(0.01, 1 - covBase.NSPRates[TaxProcessing.YC] + covBase.NPRRates[TaxProcessing.YC]);
                    decimal dCalc32 = (dRedateBenchmark - dAF) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YC] - covBase.NPRRates[TaxProcessing.YC]);
                    decimal dCalc33 = (-dAccountValueNow) * (decimal)Math.Pow(dInterestRateFraction, dTimeLeftFraction);
                    TaxUtils.Trace(settings, String.Format("Calc31 = {0}, Calc32 = {1}, Calc33 = {2}", dCalc31, dCalc32, dCalc33));

                    dRedateMEP1 = (dRedateBenchmark > dCalc31) ? dRedateBenchmark - dAccountValueNext : Math.Max(dCalc32, dCalc33);
                    dRedateMEP1 /= (decimal)(((dRedateMEP1 > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
                }
                else
                {
                    dRedateBenchmark = CalcBenchmark(settings, policy, false, true, TaxProcessing.YC, TaxFundETPType.Actual, dAccountValueNext, decimal.Zero);
                    decimal dRedateBenchmarkMax = CalcBenchmark(settings, policy, true, true, TaxProcessing.YC, TaxFundETPType.Actual, dAccountValueNext, decimal.Zero);

                    etpMax = GetMaxFactorETP(settings, policy, true, TaxProcessing.YC);
                    decimal dRedateMEP1a = (dRedateBenchmark - dAF) / (decimal)Math.Max(0.01, 1 - etpMax.RatesIfRedated[TaxProcessing.YC]);
                    decimal dRedateMEP1_8a = dRedateBenchmarkMax - dAF;

                    decimal dRedateBenchmarkNone = CalcBenchmark(settings, policy, false, true, TaxProcessing.YC, TaxFundETPType.None, dAccountValueNext, decimal.Zero);
                    dNPR = CalcTotalNPR(settings, policy, TaxProcessing.YC);
                    decimal dRedateTestNPR = (dRedateBenchmarkNone - dNPR) / (decimal)Math.Max(0.01, 1 - etpMax.RatesIfRedated[TaxProcessing.YC]);
                    decimal dRedateTest8NPR = Math.Min(dRedateBenchmarkMax - dNPR, 1.08m * (dF8mx + dAccountValuePrev) - dF8mx);
                    TaxUtils.Trace(settings, String.Format("Fmx3 = {0}, F8mx3 = {1}", dRedateTestNPR, dRedateTest8NPR));

                    decimal dRedateMEP1b;
                    // When the redated NPR test is the larger, dRedateMEP1_8a is used directly as
                    // the room.
                    if (dRedateTestNPR > dRedateTest8NPR)
                        dRedateMEP1b = dRedateMEP1_8a;
                    else
                        dRedateMEP1b = dRedateMEP1a;
                    TaxUtils.Trace(settings, String.Format("RMEP1a = {0}, RMEP1b = {1}", dRedateMEP1a, dRedateMEP1b));
                    dRedateMEP1 = dRedateMEP1b / (decimal)(((dRedateMEP1b > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFraction, dTimeLeftFraction));
                }
                TaxUtils.Trace(settings, String.Format("RMEP1 = {0}", dRedateMEP1));

                if (dRedateMEP1 < decimal.Zero)
                    dRedateXP1 = -dRedateMEP1;
                TaxUtils.Trace(settings, String.Format("RS1 = {0}", dRedateXP1));

                // Pre-test for 250 rule with any redating permitted
                TaxUtils.Trace(settings, String.Format(">>> Pre-test for 250 rule with redating"));

                decimal dRedateBenchmarkNext;
                decimal dRedateMEPP1;
                decimal dRedateXP2 = 0.0m;

                if (policy.DBType == TaxDeathBenefitType.Level)
                {
                    dRedateBenchmarkNext = CalcBenchmark(settings, policy, false, true, TaxProcessing.YN, TaxFundETPType.None, dAccountValueNextYear, decimal.Zero);
                    decimal dCalc34 = CalcTotalNPR(settings, policy, TaxProcessing.YN) / (decimal)Math.Max(0.01, 1 - covBase.NSPRates[TaxProcessing.YN] + covBase.NPRRates[TaxProcessing.YN]);
                    decimal dCalc35 = (dRedateBenchmarkNext - dAFNext) / (decimal)Math.Max(0.01, covBase.NSPRates[TaxProcessing.YN] - covBase.NPRRates[TaxProcessing.YN]);
                    // This floor subtracts the redated excess dRedateXP1 before growing the value.
                    decimal dCalc36 = (-(dAccountValueNow - dRedateXP1)) * (decimal)Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction);
                    TaxUtils.Trace(settings, String.Format("Calc34 = {0}, Calc35 = {1}, Calc36 = {2}", dCalc34, dCalc35, dCalc36));

                    dRedateMEPP1 = (dRedateBenchmarkNext > dCalc34) ? dRedateBenchmarkNext - dAccountValueNextYear : Math.Max(dCalc35, dCalc36);
                    dRedateMEPP1 /= (decimal)(((dRedateMEPP1 > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));
                }
                else
                {
                    decimal dVol8_4Excess = dFmx + dAccountValueNext - dRedateXP1 * (decimal)Math.Pow(dInterestRateFractionPreTest, dTimeLeftFraction) - 1.08m * (dF8mx + dAccountValuePrev);
                    decimal dVol8_4Adj = Math.Max(decimal.Zero, dVol8_4Excess);
                    TaxUtils.Trace(settings, String.Format("Vol8_4Adj = {0}", dVol8_4Adj));

                    dRedateBenchmarkNext = CalcBenchmark(settings, policy, false, true, TaxProcessing.YN, TaxFundETPType.Projected, dAccountValueNextYear, dVol8_4Adj);
                    decimal dRedateBenchmarkMaxNext = CalcBenchmark(settings, policy, true, true, TaxProcessing.YN, TaxFundETPType.Projected, dAccountValueNext, dVol8_4Adj);

                    etpMax = GetMaxFactorETP(settings, policy, true, TaxProcessing.YN);
                    decimal dRedateBenchmarkNoneNext = CalcBenchmark(settings, policy, false, true, TaxProcessing.YN, TaxFundETPType.None, dAccountValueNext, decimal.Zero);
                    dNPR = CalcTotalNPR(settings, policy, TaxProcessing.YN);

                    decimal dRedateTestNPRNext = (dRedateBenchmarkNoneNext - dNPR) / (decimal)Math.Max(0.01, 1 - etpMax.RatesIfRedated[TaxProcessing.YN]);
                    decimal dRedateTest8NPRNext = Math.Min(dRedateBenchmarkMaxNext - dNPR, 1.08m * (dFmx + dAccountValueNext + Math.Min(decimal.Zero, dCalc2)) - dFmx);
                    TaxUtils.Trace(settings, String.Format("Fmx4 = {0}, F8mx4 = {1}", dRedateTestNPRNext, dRedateTest8NPRNext));

                    decimal dRedateMEPP1a = dRedateBenchmarkMaxNext - dAFNext;
                    decimal dRedateMEPP1b = (dRedateBenchmarkNext - dAFNext) / (decimal)Math.Max(0.01, 1 - etpMax.RatesIfRedated[TaxProcessing.YN]);
                    decimal dVol8_4MEP = Math.Max(decimal.Zero, dVol8_4Excess + dRedateMEPP1b);
                    TaxUtils.Trace(settings, String.Format("Vol8_4MEP = {0}", dVol8_4MEP));

                    decimal dRedateMEPP1c;
                    if (dVol8_4MEP > decimal.Zero && (dRedateBenchmarkNext - dAFNext) > decimal.Zero)
                        dRedateMEPP1c = dRedateBenchmarkNext - dAFNext;
                    else
                        dRedateMEPP1c = dRedateMEPP1b;

                    decimal dRedateMEPP1d;
                    if (dRedateTestNPRNext > dRedateTest8NPRNext)
                        dRedateMEPP1d = Math.Min(dRedateMEPP1a, dRedateMEPP1c);
                    else
                        dRedateMEPP1d = dRedateMEPP1c;
                    TaxUtils.Trace (settings, String.Format("dRMEPP1a = {0}, dRMEPP1b = {1}, dRMEPP1c = {2}, dRMEPP1d = {3}", dRedateMEPP1a, dRedateMEPP1b, dRedateMEPP1c, dRedateMEPP1d));

                    dRedateMEPP1 = dRedateMEPP1d / (decimal)(((dRedateMEPP1d > decimal.Zero) ? policy.PremiumNetRate : 1.0) * Math.Pow(dInterestRateFractionPreTest, 1 + dTimeLeftFraction));
                }
                TaxUtils.Trace(settings, String.Format("RMEPP1 = {0}", dRedateMEPP1));

                if (dRedateMEPP1 < decimal.Zero)
                    dRedateXP2 = -dRedateMEPP1;
                TaxUtils.Trace(settings, String.Format("RPS1 = {0}", dRedateXP2));

                // Use the higher values
                if (dRedateMEP1 < decimal.Zero)
                    dRMEP = dRedateMEP1 + Math.Min(decimal.Zero, dRedateMEPP1);
                else
                    dRMEP = Math.Min(dRedateMEP1, dRedateMEPP1);
                // dRMEP combines the redated exempt test and pre-test by the same rule as dMEP2,
                // and dRTP adds their two excesses.
                TaxUtils.Trace(settings, String.Format("RMEP2 = {0}", dRMEP));

                dRTP = dRedateXP1 + dRedateXP2;
                TaxUtils.Trace(settings, String.Format("RS2 = {0}", dRTP));
            }

            // Determine the higher transfer amount
            dXPExTest = dXP250 + dPTP250;
            // dXPExTest starts as the 250-rule excess plus the 250-rule pre-test excess. When a
            // redated excess exists, it becomes the smaller of that excess and the 250-rule total
            // already recorded, and the result is added to XferToSideAccount250Rule.
            if (dRTP > decimal.Zero)
                dXPExTest = Math.Min(policy.XferToSideAccount250Rule, dRTP);
            policy.XferToSideAccount250Rule += dXPExTest;
            
            // Before the testing year, the MEP is the combined room plus the remaining deposits
            // discounted by t/2, floored at zero. The full current-plus-pre-test excess is
            // recorded for transfer.
            if (policy.PolicyYear < i_Year)
            {
                dMEP = Math.Max(decimal.Zero, dMEP2 + dDeposit * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction / 2.0));
                policy.XferToSideAccountMEP += dPTPNow;

                // Add to the corrective action amount if recording at the end of the policy year
                if (bEOY && (dPTPNow > decimal.Zero))
                    policy.ResultExTest = TaxTestResult.CorrectiveAction;
            }
            else
            {
                // From the testing year, the MEP takes the larger of the non-redated and redated
                // results. Only the smaller excess is recorded for transfer.
                dMEP = Math.Max(dMEP250 + dDeposit * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction / 2.0), 
                                dRMEP + dDeposit * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction / 2.0));
                dMEP = Math.Max(decimal.Zero, dMEP);
                
                policy.XferToSideAccountMEP += Math.Min(dAdjustedXP250, dRTP);

                // Add to the corrective action amount if recording at the end of the policy year
                if (bEOY)
                {
                    if (Math.Min(dAdjustedXP250, dRTP) > decimal.Zero)
                        policy.ResultExTest = TaxTestResult.CorrectiveAction;

                    // If redating ETPs is required
                    if (dAdjustedXP250 > dRTP)
                    {
                        // ETPs are marked and redated only at year end, and only when the
                        // non-redated excess is the larger; a forward run leaves them unchanged
                        // here.
                        policy.RedateETPs = true;

                        RedateETPs(settings, policy);
                    }
                }
            }
            TaxUtils.Trace(settings, String.Format("MEP4 = {0}", dMEP));

            // Apply 8% limit test to the MEP
            TaxUtils.Trace(settings, String.Format(">>> Apply 8% limit"));

            decimal dEIM;
            // The 8% cap depends on benefit type. For Level it is 108% of dDmx discounted by t,
            // plus the remaining charges discounted by t/2. For other types it is 8% of (dF8mx +
            // AccountValuePrev) plus those charges plus AccountValuePrev, all discounted, less the
            // current value. A positive cap is grossed up by PremiumNetRate.
            if (policy.DBType == TaxDeathBenefitType.Level)
            {
                dEIM = 1.08m * dDmx * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction) + dCOI * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction / 2.0);
                dMEP3 = Math.Min(dMEP, dEIM / (decimal)((dEIM > decimal.Zero) ? policy.PremiumNetRate : 1.0));
            }
            else
            {
                dEIM = 0.08m * (dF8mx + dAccountValuePrev) * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction) + dCOI * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction / 2.0)
                      + dAccountValuePrev * (decimal)Math.Pow(dInterestRateFraction, -dTimeLeftFraction) - dAccountValueNow;
                dMEP3 = Math.Min(dMEP, dEIM / (decimal)((dEIM > decimal.Zero) ? policy.PremiumNetRate : 1.0));
            }
            // dMEP is floored at zero on both paths above, so Min(0, dMEP) is zero. dXP2 is
            // therefore the amount by which the 8% cap falls below zero; for example, dMEP3 = −120
            // gives dXP2 = 120.
            dXP2 = Math.Min(decimal.Zero, dMEP) - Math.Min(decimal.Zero, dMEP3);
            TaxUtils.Trace(settings, String.Format("ES4 = {0}", dXP2));
            TaxUtils.Trace(settings, String.Format("MEP with 8% limit = {0}", dMEP3));

            // Adjust MEP for the potential incentive bonus
            if (!bEOY)
            {
                // The fund value is reprojected with dMEP3 paid now. If it reaches twice
                // AccumulatedMinBonusPremium, the expected bonus (value × IncentiveBonusRate) is
                // grossed up and taken off the premium, with a floor at zero. For example, 50000
                // at 1% is 500, which lowers dMEP3 by 500 / 0.95 ≈ 526.32.
                TaxUtils.Trace(settings, String.Format(">>> Adjust for potential incentive bonus"));

                // Project the fund value with the MEP paid
                dAccountValueNext = Math.Round((dAccountValueNow + dMEP3 * (decimal)policy.PremiumNetRate) * (decimal)Math.Pow(dInterestRateFraction, dTimeLeftFraction) - dCOI * dNumPaymentMonths * (decimal)Math.Pow(dInterestRateFraction, dTimeLeftFraction / 2.0), 2);
                TaxUtils.Trace(settings, String.Format("FV MEP = {0}", dAccountValueNext));

                // Use 2 times the minimum accumulation target to determine available incentive bonus
                if (dAccountValueNext >= (policy.AccumulatedMinBonusPremium * 2))
                {
                    // Calculate estimated incentive bonus
                    dIncentiveBonus = dAccountValueNext * (decimal)policy.IncentiveBonusRate;
                    dMEP3 -= dIncentiveBonus / (decimal)policy.PremiumNetRate;
                    
                    // Ensure MEP3 >= zero
                    dMEP3 = Math.Max(dMEP3, 0.0m);
                }
                TaxUtils.Trace(settings, String.Format("Estimated incentive bonus = {0}", dIncentiveBonus));
            }

            TaxUtils.Trace(settings, String.Format("MEP = {0}", dMEP3));

            // Update the MEP transfer amount
            policy.XferToSideAccountMEP += dXP2;
            // The MEP transfer is capped at the current account value, and the capped figure is
            // what is added to the total.
            policy.XferToSideAccountMEP = Math.Min(policy.XferToSideAccountMEP, policy.AccountValue);
            policy.XferToSideAccountTotal += policy.XferToSideAccountMEP;

            // At year end the transfer is applied by lowering AccountValue, then ETP amounts are
            // refreshed because they depend on it. A forward run instead stores dMEP3 as
            // MaxExemptPremium and leaves the account unchanged.
            if (bEOY)
            {
                // Add to the corrective action amount if recording at the end of the policy year
                if (dXP2 > decimal.Zero)
                    policy.ResultExTest = TaxTestResult.CorrectiveAction;

                // Deduct from account value
                policy.AccountValue -= policy.XferToSideAccountMEP;

                UpdateETPAmounts(settings, policy);
            }
            else
                policy.MaxExemptPremium = dMEP3;

            // Project the account value to the end of the policy year
            switch (policy.DBType)
            {
                case TaxDeathBenefitType.Increasing:
                    dFactorToEOY = Math.Pow(dInterestRateFraction, dTimeLeftFraction / 2.0);
                    break;
                case TaxDeathBenefitType.Level:
                    dFactorToEOY = 1.0;
                    break;
            }
            // At year end, dAccountValueNext is still the first projection, which with t = 0
            // equals the value on entry, so the stored projection is that value. Forward runs
            // store the projection with the MEP paid plus the bonus. For Increasing benefits this
            // is grown a further t/2.
            policy.AccountValueEOYProj = (dAccountValueNext + dIncentiveBonus) * (decimal)dFactorToEOY;

            TaxUtils.Trace(settings, String.Format("CalcMaxPremium...Done."));
        }

        /// <summary>
        /// Clears the total, 250-rule and year-end side-account amounts, then optionally applies
        /// the base increase. It then runs CalcMEP with bEOY true, which deducts the MEP transfer
        /// from AccountValue before RunExemptTest tests what remains. When the solve is off,
        /// CalcMaxBaseAmountPctIncrease runs between the two steps. It reads the
        /// AccountValueEOYProj that the year-end CalcMEP just set equal to the account value on
        /// entry.
        /// </summary>
        public void PerformTaxTesting(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, String.Format("PerformTaxTesting...[BaseAmountIncreaseSolve = {0}]", settings.BaseAmountIncreaseSolve));

            // Exempt test
            policy.XferToSideAccountTotal = 0.0m;
            policy.XferToSideAccount250Rule = 0.0m;
            policy.XferFromSideAccountEOY = 0.0m;

            if (settings.BaseAmountIncreaseSolve)
            {
                // Solve for and apply base amount increase
                SolveApplyBaseAmountIncrease(settings, policy, settings.BaseAmountPctIncrease);
            }

            // Calculate MEP using current face amount (i.e. possibly increased)
            CalcMEP(settings, policy, true);

            if (!settings.BaseAmountIncreaseSolve)
            {
                // Calculate the maximum base amount that can be increased
                policy.MaxBaseAmountPctIncrease = CalcMaxBaseAmountPctIncrease(settings, policy);
            }

            // Run the exempt test to see how much money is in excess of the MEP (this amount will go to the side account)
            RunExemptTest(settings, policy);

            TaxUtils.Trace(settings, String.Format("Result = {0}", policy.ResultExTest));
            TaxUtils.Trace(settings, String.Format("To side account = {0}", policy.XferToSideAccountTotal));
            TaxUtils.Trace(settings, String.Format("ETP redating = {0}", policy.RedateETPs));
            TaxUtils.Trace(settings, String.Format("PerformTaxTesting...Done."));
        }

        /// <summary>
        /// Identify the TaxETP object that has the highest actual factor or reinstated factor (of the base or any base increase)
        /// </summary>
        protected TaxETP GetMaxFactorETP(TaxSettings settings, TaxPolicy policy, bool bIfRedated, int iRateIndex)
        {
            // Only ETPs of non-lapsed Base and BaseIncrease coverages are scanned. The strict
            // greater-than keeps the first ETP on ties, and the result is null when no ETP
            // qualifies. CalcBenchmark prices fund ETPs at the rate of the ETP found here.
            TaxETP etpResult = null;

            // Identify the TaxETP object that has the highest actual factor or reinstated factor
            foreach (TaxCoverage cov in policy.Coverages)
            {
                // Only for the base and base increase coverages
                if (cov.CovType != TaxCoverageType.Base && cov.CovType != TaxCoverageType.BaseIncrease)
                    continue;

                if (cov.CovStatus == TaxCoverageStatus.Lapsed)
                    continue;

                foreach (TaxETP etp in cov.ETPs)
                {
                    if (etpResult == null || ((bIfRedated ? etp.RatesIfRedated[iRateIndex] : etp.Rates[iRateIndex]) 
                                              > (bIfRedated ? etpResult.RatesIfRedated[iRateIndex] : etpResult.Rates[iRateIndex])))
                        etpResult = etp;
                }
            }

            return etpResult;
        }

        /// <summary>
        /// Identify the TaxCoverage object that has the base face amount
        /// </summary>
        protected TaxCoverage GetTaxBaseCoverage(TaxSettings settings, TaxPolicy policy)
        {
            // Identify the TaxCoverage object that has the base face amount
            foreach (TaxCoverage cov in policy.Coverages)
            {
                // Returns the first Base coverage regardless of its status, or null when there is
                // none. Callers read its NSP and NPR rates and its face amounts.
                if (cov.CovType == TaxCoverageType.Base)
                    return cov;
            }

            return null;
        }

        /// <summary>
        /// Set the tax sum insured and net amount at risk for the coverage
        /// </summary>
        private void SetCoverageTaxAmounts(TaxSettings settings, TaxPolicy policy, decimal dFundValue, TaxCoverage cov)
        {
            // Determine the minimum face amount required for each coverage
            decimal dMinFace = 0.0m;
            // Only Base and BaseIncrease coverages with a Level benefit get a floor equal to the
            // fund value times PremiumWeight, rounded to cents. TaxSumInsured is the larger of
            // face and floor, and TaxNAAR is the part above the floor. Face 100000 with fund 30000
            // and weight 1 gives 100000 and 70000; fund 120000 gives 120000 and 0. In every other
            // case TaxNAAR equals FaceAmount.
            if (cov.CovType == TaxCoverageType.Base || cov.CovType == TaxCoverageType.BaseIncrease)
                switch (policy.DBType)
                {
                    case TaxDeathBenefitType.Increasing:
                        dMinFace = 0.0m;
                        break;
                    case TaxDeathBenefitType.Level:
                        dMinFace = Math.Round(dFundValue * cov.PremiumWeight, 2);
                        break;
                }
            else
                dMinFace = 0.0m;

            // Determine the actual death benefit for the coverage
            cov.TaxSumInsured = Math.Max(cov.FaceAmount, dMinFace);

            // Determine the amount at risk for the coverage
            cov.TaxNAAR = cov.TaxSumInsured - dMinFace;
        }

        /// <summary>
        /// This function calculates the notional cost of pure insurance
        /// </summary>
        private decimal CalcNCPI(TaxSettings settings, TaxPolicy policy)
        {
            // Each non-lapsed coverage adds, rounded to cents, its mortality rate times (sum
            // insured − NSP on the floor − NPR on the amount at risk). Amounts come from the
            // current AccountValue. For example, 100000 insured with 70000 at risk, NSP 0.3, NPR
            // 0.2 and rate 0.002 give 0.002 × (100000 − 9000 − 14000) = 154.
            TaxUtils.Trace(settings, String.Format("CalcNCPI..."));

            decimal dProjectedNCPI = 0.0m;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus == TaxCoverageStatus.Lapsed)
                    continue;

                // Base rates on the current fund value
                SetCoverageTaxAmounts(settings, policy, policy.AccountValue, cov);

                dProjectedNCPI += Math.Round((decimal)cov.MortalityRate * 
                                  (cov.TaxSumInsured - (cov.TaxSumInsured - cov.TaxNAAR) * (decimal)cov.NSPRates[TaxProcessing.YC] - cov.TaxNAAR * (decimal)cov.NPRRates[TaxProcessing.YC]), 2);

                TaxUtils.Trace(settings, String.Format("Coverage [CovType = {0}, CovIndex = {1}, CovLayerIndex = {2}, SumInsured = {3}, " +
                                                         "FV = {4}, NAAR = {5}, MortalityRate = {6}, NSPRate = {7}, NPRRate = {8}]",
                                                         cov.CovType, cov.CovIndex, cov.CovLayerIndex, cov.FaceAmount, cov.FaceAmount - cov.TaxNAAR, cov.TaxNAAR,
                                                           cov.MortalityRate, cov.NSPRates[TaxProcessing.YC], 
                                                         cov.NPRRates[TaxProcessing.YC]));
            }
            TaxUtils.Trace(settings, String.Format("Total NCPI = {0}", dProjectedNCPI));

            TaxUtils.Trace(settings, String.Format("CalcNCPI...Done."));

            return dProjectedNCPI;
        }

        /// <summary>
        /// This function calculates the total amount of risk
        /// </summary>
        private decimal CalcTotalAF(TaxSettings settings, TaxPolicy policy, int iRateIndex, decimal dFundValue)
        {
            // The fund value enters once: times the base coverage's NSP rate for Level benefits,
            // and in full otherwise. Each non-lapsed coverage then adds TaxNAAR × NPR, after its
            // amounts are reset for dFundValue, so stored TaxNAAR values reflect the last fund
            // value passed. Level totals are floored at the fund value, so 30000 × 0.3 + 70000 ×
            // 0.2 = 23000 becomes 30000.
            TaxUtils.Trace(settings, String.Format("CalcTotalAF [RateIndex = {0}, FundValue = {1}]...", iRateIndex, dFundValue));

            decimal dProjectedAF = 0.0m;

            // Base rates on coverage factors for policy year being illustrated (i.e. current policy year)
            TaxCoverage covBase = GetTaxBaseCoverage(settings, policy);
            dProjectedAF += dFundValue * ((policy.DBType == TaxDeathBenefitType.Level) ? (decimal)covBase.NSPRates[iRateIndex] : 1.0m);

            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus == TaxCoverageStatus.Lapsed)
                    continue;

                // Base rates on the next fund value
                SetCoverageTaxAmounts(settings, policy, dFundValue, cov);

                dProjectedAF += cov.TaxNAAR * (decimal)cov.NPRRates[iRateIndex];

                TaxUtils.Trace(settings, String.Format("Coverage [CovType = {0}, CovIndex = {1}, CovLayerIndex = {2}, Current FA = {3}, NAAR = {4}, " +
                                                         "NSPRate = {5}, NPRRate = {6}]",
                                                         cov.CovType, cov.CovIndex, cov.CovLayerIndex, cov.FaceAmount, cov.TaxNAAR, cov.NSPRates[iRateIndex], 
                                                         cov.NPRRates[iRateIndex]));
            }

            if (policy.DBType == TaxDeathBenefitType.Level)
                dProjectedAF = Math.Max(dProjectedAF, dFundValue);

            TaxUtils.Trace(settings, String.Format("Total AF = {0}", dProjectedAF));

            TaxUtils.Trace(settings, String.Format("CalcTotalAF...Done."));

            return dProjectedAF;
        }

        /// <summary>
        /// This function calculates the total net premium reserve
        /// </summary>
        private decimal CalcTotalNPR(TaxSettings settings, TaxPolicy policy, int iRateIndex)
        {
            // Uses FaceAmount rather than TaxSumInsured, so the result does not depend on any fund
            // value. Each coverage's term is rounded to cents before summing.
            TaxUtils.Trace(settings, String.Format("CalcTotalNPR..."));

            decimal dProjectedNPR = 0.0m;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus == TaxCoverageStatus.Lapsed)
                    continue;

                dProjectedNPR += Math.Round(cov.FaceAmount * (decimal)cov.NPRRates[iRateIndex], 2);

                TaxUtils.Trace(settings, String.Format("Coverage [CovType = {0}, CovIndex = {1}, CovLayerIndex = {2}, Current FA = {3}, NPRRate = {4}]",
                                                         cov.CovType, cov.CovIndex, cov.CovLayerIndex, cov.FaceAmount, cov.NPRRates[iRateIndex]));
            }

            TaxUtils.Trace(settings, String.Format("CalcTotalNPR...Done."));

            return dProjectedNPR;
        }

        /// <summary>
        /// This function calculates the benchmark amount for individual coverage, eg in the ETP table
        /// If the maximum is requested, then the 8% test is also added
        /// </summary>
        private decimal CalcBenchmark(TaxSettings settings, TaxPolicy policy, bool bMax, bool bIfRedated, int iRateIndex, TaxFundETPType fundETPType, 
                                      decimal dFundValue, decimal dFundTotalETPAmountProj)
        {
            // Each ETP of a non-lapsed coverage contributes its amount times its rate, rounded to
            // cents; the product is stored on the ETP and summed. Fund coverage ETPs count only
            // for TaxFundETPType.Actual and are priced at the highest base rate from
            // GetMaxFactorETP.
            decimal dBenchmark = 0.0m, dMECReceived = 0.0m;
            decimal dTotalETPAmount = 0.0m;
            double dRate = 0.0;

            // Identify the type of rate that produced the highest factor
            TaxETP etpMax = GetMaxFactorETP(settings, policy, bIfRedated, iRateIndex);

            TaxUtils.Trace(settings, String.Format("CalcBenchmark [Max = {0}, IfRedated = {1}, RateIndex = {2}, FundETPType = {3}, FundValue = {4}, FundTotalETPAmountProj = {5}]...", 
                                                    bMax, bIfRedated, iRateIndex, fundETPType, dFundValue, dFundTotalETPAmountProj));

            // Apply the rate of each ETP (fund ETPs use the maximum rate)
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus == TaxCoverageStatus.Lapsed)
                    continue;

                foreach (TaxETP etp in cov.ETPs)
                {
                    // Fund rates are triggered separately
                    if (cov.CovType == TaxCoverageType.Fund)
                    {
                        // Only include the fund coverage for the actual fund ETP type
                        if (fundETPType != TaxFundETPType.Actual)
                            continue;

                        // Collects fund ETP amounts so that only the fund value above them is
                        // priced further down.
                        dMECReceived += etp.Amount;

                        dRate = (bIfRedated ? etpMax.RatesIfRedated[iRateIndex] : etpMax.Rates[iRateIndex]);
                    }
                    else
                        dRate = (bIfRedated ? etp.RatesIfRedated[iRateIndex] : etp.Rates[iRateIndex]);

                    dBenchmark += etp.Benchmark = Math.Round(etp.Amount * (decimal)dRate, 2);

                    TaxUtils.Trace(settings, String.Format("Coverge type = {0}, ETP amount = {1}, ETP ETR = {2}, ETP benchmark = {3}",
                                                             cov.CovType, etp.Amount, dRate, etp.Benchmark));

                    dTotalETPAmount += etp.Amount;
                }
            }

            // Add the 8% calculation if specified this way
            if (bMax)
            {
                // For Projected, the 8% addition equals rate × (0.08 × total face + 1.08 × (fund
                // value − projected adjustment)). For other types it is 8% of all ETP amounts
                // counted above, at the highest rate.
                if (fundETPType == TaxFundETPType.Projected)
                {
                    dRate = (bIfRedated ? etpMax.RatesIfRedated[iRateIndex] : etpMax.Rates[iRateIndex]);

                    dBenchmark += 0.08m * (CalcTotalFaceAmount(settings, policy, false) + dFundValue - dFundTotalETPAmountProj) * (decimal)dRate;

                    dBenchmark += dFundValue * (decimal)dRate;

                    dBenchmark -= dFundTotalETPAmountProj * (decimal)dRate;
                }
                else
                {
                    dRate = (bIfRedated ? etpMax.RatesIfRedated[iRateIndex] : etpMax.Rates[iRateIndex]);
                    dBenchmark += 0.08m * dTotalETPAmount * (decimal)dRate;
                }
            }
            else if (fundETPType != TaxFundETPType.None)
            {
                // Without the 8% addition, the fund value above the fund ETP amounts (Actual) or
                // above dFundTotalETPAmountProj (Projected) is priced at the highest rate. With
                // Actual, the fund terms total about dFundValue × rate; for example, 15000 of ETPs
                // plus 5000 above them at 0.4 give 8000.
                dRate = (bIfRedated ? etpMax.RatesIfRedated[iRateIndex] : etpMax.Rates[iRateIndex]);
                dBenchmark += (dFundValue - ((fundETPType == TaxFundETPType.Actual) ? dMECReceived : dFundTotalETPAmountProj)) * (decimal)dRate;
            }

            TaxUtils.Trace(settings, String.Format("Total benchmark = {0}", dBenchmark));
            TaxUtils.Trace(settings, String.Format("CalcBenchmark...Done."));

            return dBenchmark;
        }

        private void UpdateETPAmounts(TaxSettings settings, TaxPolicy policy)
        {
            // Refreshes ETP amounts from the current AccountValue and face amounts, so it has to
            // run after either changes. CalcMEP, RunExemptTest and SolveApplyBaseAmountIncrease
            // call it for that reason.
            TaxUtils.Trace(settings, String.Format("UpdateETPAmounts..."));

            // Update the ETP amounts linked to each coverage
            decimal dFaceAmt;

            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus == TaxCoverageStatus.Lapsed)
                    continue;

                TaxUtils.Trace(settings, String.Format("Coverage [CovType = {0}, CovIndex = {1}, CovLayerIndex = {2}]",
                                                        cov.CovType, cov.CovIndex, cov.CovLayerIndex));

                if (cov.CovType == TaxCoverageType.Base || cov.CovType == TaxCoverageType.BaseIncrease)
                {
                    // For Increasing benefits the fund share is added to face; for Level the
                    // larger of the two is taken. For example, face 100000 with a share of 30000
                    // gives 130000 or 100000. ETP amounts then take the face amount for Increasing
                    // and the benefit for Level.
                    dFaceAmt = Math.Round(policy.AccountValue * cov.PremiumWeight, 2);

                    switch (policy.DBType)
                    {
                        case TaxDeathBenefitType.Increasing:
                            cov.TaxDeathBenefit = cov.FaceAmount + dFaceAmt;
                            break;
                        case TaxDeathBenefitType.Level:
                            cov.TaxDeathBenefit = Math.Max(cov.FaceAmount, dFaceAmt);
                            break;
                    }

                    foreach (TaxETP etp in cov.ETPs)
                    {
                        switch (policy.DBType)
                        {
                            case TaxDeathBenefitType.Increasing:
                                etp.Amount = cov.FaceAmount;
                                break;
                            case TaxDeathBenefitType.Level:
                                etp.Amount = cov.TaxDeathBenefit;
                                break;
                        }

                        TaxUtils.Trace(settings, String.Format("ETP [Amount = {0}, Rate = {1}, RateIfRedated = {2}]", 
                                                                etp.Amount, etp.Rates[TaxProcessing.YC], etp.RatesIfRedated[TaxProcessing.YC]));
                    }
                }
                else if (cov.CovType == TaxCoverageType.Fund)
                {
                    switch (policy.DBType)
                    {
                        case TaxDeathBenefitType.Increasing:
                            // The first fund ETP follows the change in account value since
                            // AccountValuePrev, floored at zero. ETPs[0] must exist, and a Level
                            // policy leaves fund ETPs as they are.
                            cov.ETPs[0].Amount = cov.ETPs[0].InitialAmount + (policy.AccountValue - policy.AccountValuePrev);
                            cov.ETPs[0].Amount = Math.Max(cov.ETPs[0].Amount, 0.0m);
                            break;
                    }
                }
                else
                {
                    foreach (TaxETP etp in cov.ETPs)
                    {
                        // ETPs of other coverage types revert to their initial amounts.
                        etp.Amount = etp.InitialAmount;

                        TaxUtils.Trace(settings, String.Format("ETP [Amount = {0}, Rate = {1}, RateIfRedated = {2}]", 
                                                                etp.Amount, etp.Rates[TaxProcessing.YC], etp.RatesIfRedated[TaxProcessing.YC]));
                    }
                }
            }

            TaxUtils.Trace(settings, String.Format("UpdateETPAmounts...Done."));
        }

        /// <summary>
        /// This function is used to calculate the maximum percentage increase to the base coverage face amount that can be increased
        /// </summary>
        private double CalcMaxBaseAmountPctIncrease(TaxSettings settings, TaxPolicy policy)
        {
            // Compares the sum insured at the projected year-end value with the previous sum
            // insured to find how much of the 8% allowance is left. The remaining allowance is
            // then expressed as a fraction of dSumInsuredMax.
            TaxUtils.Trace(settings, String.Format("CalcMaxBaseAmountPctIncrease..."));

            // Identify the TaxCoverage object that has the base face amount
            TaxCoverage covBase = GetTaxBaseCoverage(settings, policy);

            decimal dIncrease = 0.0m;
            decimal dSumInsured = CalcTotalSumInsured(settings, policy, policy.AccountValueEOYProj, false);
            decimal dSumInsuredPrev = CalcTotalSumInsured(settings, policy, policy.AccountValuePrev, true);
            decimal dSumInsuredMax = 0.0m;

            switch (policy.DBType)
            {
                // The smaller of two amounts, floored at zero. The first is the room under 8% of
                // the previous sum insured. The second is the room under 8% of previous sum
                // insured plus value, after also counting account value growth.
                case TaxDeathBenefitType.Increasing:

                    // Excess of premium over account value cannot increase by more than 8%
                    dIncrease = Math.Max(0.0m, Math.Min(0.08m * dSumInsuredPrev - (dSumInsured - dSumInsuredPrev), 
                                                               0.08m * (dSumInsuredPrev + policy.AccountValuePrev) - (dSumInsured - dSumInsuredPrev) - (policy.AccountValueEOYProj - policy.AccountValuePrev)));

                    dSumInsuredMax = covBase.FaceAmount;
                    break;

                // 8% of the previous sum insured, less growth already taken. Growth is capped at
                // 8%, so the result is never negative; for example, previous 100000 and current
                // 103000 leave 5000.
                case TaxDeathBenefitType.Level:
                    
                    // Excess of premium over account value cannot increase by more than 8%
                    dIncrease = Math.Max(0.0m, 0.08m * dSumInsuredPrev - (Math.Min(1.08m * dSumInsuredPrev, dSumInsured) - dSumInsuredPrev));
                    
                    dSumInsuredMax = Math.Max(covBase.FaceAmount, policy.AccountValueEOYProj);
                    break;
            }

            TaxUtils.Trace(settings, String.Format("Base SI increase in $ = {0}", dIncrease));

            // Fraction of dSumInsuredMax, rounded down to a multiple of BaseAmountPctIncreaseStep.
            // With a 0.01 step, 0.0537 becomes floor(5.37) / 100 = 0.05.
            double? nPctIncrease = Convert.ToDouble(dIncrease / dSumInsuredMax);

            TaxUtils.Trace(settings, String.Format("Base SI increase in % = {0}", nPctIncrease * 100.0));

            // Truncate the percentage to the next base amount increase step, eg 1%            
            nPctIncrease = Math.Floor(nPctIncrease.Value * (1.0 / settings.BaseAmountPctIncreaseStep)) / (1.0 / settings.BaseAmountPctIncreaseStep);

            TaxUtils.Trace(settings, String.Format("Base SI increase in % = {0} (rounded down to the nearest {1}%)", nPctIncrease * 100.0, settings.BaseAmountPctIncreaseStep * 100.0));
            TaxUtils.Trace(settings, String.Format("CalcMaxBaseAmountPctIncrease...Done."));

            return nPctIncrease.Value;
        }

        /// <summary>
        /// Apply a percentage increase to the policy's base coverage amount
        /// </summary>
        private void SolveApplyBaseAmountIncrease(TaxSettings settings, TaxPolicy policy, double dPctIncrease)
        {
            // The base face is always rebuilt from FaceAmountOriginal, so repeated calls with
            // different percentages replace earlier increases rather than compound them.
            TaxUtils.Trace(settings, String.Format("SolveApplyBaseAmountIncrease..."));

            // Identify the TaxCoverage object that has the base face amount
            TaxCoverage covBase = GetTaxBaseCoverage(settings, policy);

            decimal dIncrease = 0.0m, dSumInsuredMax = 0.0m;

            switch (policy.DBType)
            {
                case TaxDeathBenefitType.Increasing:

                    // For Increasing benefits, the face becomes the original face times (1 +
                    // percentage).
                    dSumInsuredMax = covBase.FaceAmountOriginal;

                    // In effect there is no premium that can be deemed as 'excess' to be attributed to the coverage 
                    dIncrease = 0.0m;
                    break;

                case TaxDeathBenefitType.Level:
                    
                    // For Level benefits, the start is the larger of AccountValuePrev and the
                    // original face, and any account value above that is added. For example, prev
                    // 80000, original 100000, value 105000 and 2% give 100000 × 1.02 + 5000 =
                    // 107000.
                    dSumInsuredMax = Math.Max(policy.AccountValuePrev, covBase.FaceAmountOriginal);
                    dIncrease = Math.Max(policy.AccountValue - dSumInsuredMax, 0.0m);
                    break;
            }

            TaxUtils.Trace(settings, String.Format("Solved for base SI increase is {0}%", dPctIncrease * 100.0));

            // Adjust the implied face amount
            dSumInsuredMax = dSumInsuredMax * (decimal)(1.0 + dPctIncrease) + dIncrease;
            switch (policy.DBType)
            {
                case TaxDeathBenefitType.Increasing:

                    covBase.FaceAmount = dSumInsuredMax;
                    break;

                case TaxDeathBenefitType.Level:

                    // A result within 1 of the account value restores the original face. At 0%
                    // with the value above the start, the result equals the value exactly, so no
                    // increase is applied.
                    if (Math.Abs(dSumInsuredMax - policy.AccountValue) < 1.0m)
                        covBase.FaceAmount = covBase.FaceAmountOriginal;
                    else
                        covBase.FaceAmount = dSumInsuredMax;
                    break;
            }
            // The flag is set even when the original face was restored. The ETP refresh lets later
            // benchmarks use the new face.
            covBase.TaxFaceIncrease = true;

            TaxUtils.Trace(settings, String.Format("Increased base SI in $ = {0}", dSumInsuredMax));
            TaxUtils.Trace(settings, String.Format("Increased base amount in $ = {0}", covBase.FaceAmount));

            UpdateETPAmounts(settings, policy);

            TaxUtils.Trace(settings, String.Format("SolveApplyBaseAmountIncrease...Done."));
        }

        /// <summary>
        /// Run the exempt test and transfer any excess over the exemption limits to the side account
        /// </summary>
        private void RunExemptTest(TaxSettings settings, TaxPolicy policy)
        {
            // Year-end exempt test on the account value left after CalcMEP, with no further
            // projection. Current excess is AF over the benchmark, and the pre-test excess uses
            // the value one year on at the pre-test rate. From the testing year, 250-rule and
            // redated variants are added. A transfer happens only when both the non-redated and
            // redated excess are positive, and it is the smaller of the two.
            TaxUtils.Trace(settings, String.Format("RunExemptTest..."));

            decimal dPTP250 = 0.0m;
            decimal dXP250 = 0.0m;

            decimal dXP1;
            decimal dPTP1;
            decimal dPTP;
            decimal dXP2;
            decimal dXP3 = 0.0m;

            decimal dRedateXP1;
            decimal dRedatePTP1;
            decimal dRedateXP2 = 0.0m;

            decimal dXPExTest;

            decimal dDeposit = (policy.PaymentMode == TaxPaymentMode.Monthly) ? policy.ModalDeposit : 0.0m;
            decimal dCOI = policy.TotalCOI / policy.PaymentMonths;

            decimal dAccountValueNext;
            
            decimal dAccountValueNow = policy.AccountValue;
            decimal dAccountValuePrev = policy.AccountValuePrev;

            double dInterestRateFraction = 1.0 + ((policy.PolicyYear > policy.IllustrationStartYear) ? policy.InterestRateFraction : TaxProcessing.MEP_INTEREST_RATE_Y1);
            double dInterestRateFractionPreTest = 1.0 + TaxProcessing.MEP_INTEREST_RATE_PRE_TEST;

            int i_Year = Get250TestYear(settings, policy);

            // Level policies price no fund ETPs. Other types use Projected, which with a zero
            // adjustment prices the full fund value at the highest base rate.
            TaxFundETPType fundType = (policy.DBType == TaxDeathBenefitType.Level) ? TaxFundETPType.None : TaxFundETPType.Projected;

            TaxUtils.Trace(settings, String.Format("FVNow = {0}", dAccountValueNow));
            TaxUtils.Trace(settings, String.Format("FVPrev = {0}", dAccountValuePrev));
            TaxUtils.Trace(settings, String.Format("Deposit = {0}", dDeposit));
            TaxUtils.Trace(settings, String.Format("COI = {0}", dCOI));
            TaxUtils.Trace(settings, String.Format("Interest rate (ex test) = {0}", dInterestRateFraction));
            TaxUtils.Trace(settings, String.Format("Interest rate (pre test) = {0}", dInterestRateFractionPreTest));
            TaxUtils.Trace(settings, String.Format("Net premium rate = {0}", policy.PremiumNetRate));

            // Test MEP solution #1
            TaxUtils.Trace(settings, String.Format(">>> Exempt test"));

            dAccountValueNext = dAccountValueNow;
            TaxUtils.Trace(settings, String.Format("FV = {0}", dAccountValueNext));

            // Calculate total amount at risk (AF)
            decimal dAF = CalcTotalAF(settings, policy, TaxProcessing.YC, dAccountValueNext);
            TaxUtils.Trace(settings, String.Format("AF = {0}", dAF));

            // Test for ETP death benefits (based on current policy year)
            decimal dCalc2 = CalcBenchmark(settings, policy, false, false, TaxProcessing.YC, fundType, dAccountValueNext, decimal.Zero);
            // Current excess; for example, AF 250000 against a benchmark of 240000 gives 10000.
            dXP1 = Math.Max(decimal.Zero, dAF - dCalc2);
            TaxUtils.Trace(settings, String.Format("ES1 = {0}", dXP1));

            // Calculate pre-test exempt premium amounts
            TaxUtils.Trace(settings, String.Format(">>> Pre-test"));

            // Infer account value in the next illustrated policy year
            decimal dAccountValueNextYear = (dAccountValueNow - dXP1) * (decimal)dInterestRateFractionPreTest;
            // A full year of charges (dCOI × PaymentMonths = TotalCOI), grown for half a year.
            dAccountValueNextYear += (0.0m - dCOI) * policy.PaymentMonths * (decimal)Math.Pow(dInterestRateFractionPreTest, 0.5);
            TaxUtils.Trace(settings, String.Format("FVNext = {0}", dAccountValueNextYear));

            decimal dAFNext = CalcTotalAF(settings, policy, TaxProcessing.YN, dAccountValueNextYear);
            TaxUtils.Trace(settings, String.Format("AFNext = {0}", dAFNext));

            decimal dCalc5 = CalcBenchmark(settings, policy, false, false, TaxProcessing.YN, fundType, dAccountValueNextYear, decimal.Zero);
            // The next-year shortfall, discounted one year, less the excess already removed now,
            // floored at zero.
            dPTP1 = Math.Max(decimal.Zero, (dAFNext - dCalc5) / (decimal)dInterestRateFractionPreTest - dXP1);
            TaxUtils.Trace(settings, String.Format("PS1 = {0}", dPTP1));

            dPTP = dPTP1;
            // From the year before the testing year, the pre-test also checks the 2.5 × AFPrev2
            // and 37.5%-of-benchmark limbs. Their Min means both limbs must show an excess, and
            // the larger of that result and the ordinary pre-test wins.
            if (policy.PolicyYear >= i_Year - 1)
            {
                // Pre-test for 250 rule
                TaxUtils.Trace(settings, String.Format(">>> Pre-test for 250 rule"));

                // Calculate pre-test exempt premium amounts for the 250 test
                dPTP250 = Math.Max(Math.Min((dAFNext - 2.5m * policy.AFPrev2) / (decimal)dInterestRateFractionPreTest - dXP1, 
                                            (dAFNext - dCalc5 * 0.375m) / (decimal)dInterestRateFractionPreTest - dXP1), decimal.Zero);
                TaxUtils.Trace(settings, String.Format("PS250 = {0}", dPTP250));

                // Set PS3 = max (PS1, PS250)
                dPTP = Math.Max(dPTP, dPTP250);
            }
            TaxUtils.Trace(settings, String.Format("PS3 = {0}", dPTP));

            // Calculate the transfer amount
            dXP2 = dXP1 + dPTP;
            TaxUtils.Trace(settings, String.Format("ES2 = {0}", dXP2));

            // Test MEP solution #1 for 250 Rule (don't complete if this is not the testing year)
            if (policy.PolicyYear >= i_Year)
            {
                TaxUtils.Trace(settings, String.Format(">>> Exempt test 250 rule"));

                // Calculate the excess for the exempt test for the 250 rule
                decimal dFS1 = Math.Max(dAF - policy.AFPrev3 * 2.5m, decimal.Zero);
                TaxUtils.Trace(settings, String.Format("FS1 = {0}", dFS1));

                decimal dFS2 = Math.Max(dAF - dCalc2 * 0.375m, decimal.Zero);
                TaxUtils.Trace(settings, String.Format("FS2 = {0}", dFS2));

                dXP250 = Math.Min(dFS1, dFS2);
                TaxUtils.Trace(settings, String.Format("FS250 = {0}", dXP250));

                // Re-determine the transfer amount
                dXP3 = Math.Max(dXP2, dXP250);
                TaxUtils.Trace(settings, String.Format("ES3 = {0}", dXP3));

                // Test MEP solution for 250 rule with any redating permitted
                TaxUtils.Trace(settings, String.Format(">>> Exempt test for 250 rule with redating"));

                // The redated variant prices ETPs with RatesIfRedated and adds its current and
                // pre-test excesses into dRedateXP2.
                decimal dCalc3 = CalcBenchmark(settings, policy, false, true, TaxProcessing.YC, fundType, dAccountValueNext, decimal.Zero);
                dRedateXP1 = Math.Max(dAF - dCalc3, 0.0m);
                TaxUtils.Trace(settings, String.Format("RS1 = {0}", dRedateXP1));

                // Pre-test for 250 rule with redating
                TaxUtils.Trace(settings, String.Format(">>> Pre-test for 250 rule with redating"));

                decimal dCalc6 = CalcBenchmark(settings, policy, false, true, TaxProcessing.YN, fundType, dAccountValueNextYear, decimal.Zero);
                dRedatePTP1 = Math.Max((dAFNext - dCalc6) / (decimal)dInterestRateFractionPreTest - dXP1, decimal.Zero);
                TaxUtils.Trace(settings, String.Format("RPS1 = {0}", dRedatePTP1));

                // Calculate the redated transfer amount
                dRedateXP2 = dRedateXP1 + dRedatePTP1;
                TaxUtils.Trace(settings, String.Format("RS2 = {0}", dRedateXP2));
            }

            // Determine the higher transfer amount
            dXPExTest = dXP250 + dPTP250;
            if (dRedateXP2 > decimal.Zero)
                dXPExTest = Math.Min(policy.XferToSideAccount250Rule, dRedateXP2);
            policy.XferToSideAccount250Rule += dXPExTest;

            // Before the testing year, dXP3 and dRedateXP2 stay zero, so no transfer or redating
            // happens. From then on the smaller excess is added to XferToSideAccountExTest, capped
            // at AccountValue, added to the total and deducted from the account.
            if (Math.Min(dXP3, dRedateXP2) > decimal.Zero)
            {
                policy.XferToSideAccountExTest += Math.Min(dXP3, dRedateXP2);

                // Ensure transfer amount is not greater than account value
                policy.XferToSideAccountExTest = Math.Min(policy.XferToSideAccountExTest, policy.AccountValue);
                policy.XferToSideAccountTotal += policy.XferToSideAccountExTest;

                // Deduct from account value
                policy.AccountValue -= policy.XferToSideAccountExTest;
                policy.ResultExTest = TaxTestResult.CorrectiveAction;

                UpdateETPAmounts(settings, policy);
            }

            // Flag redating of pre-existing coverage
            if (dXP3 > dRedateXP2)
            {
                // Redating is chosen when the redated test gives a smaller excess than the
                // non-redated test.
                policy.RedateETPs = true;
                RedateETPs(settings, policy);
            }

            // Stored on the policy for later steps; CalcACB traces policy.AF.
            policy.Benchmark = dCalc2;
            policy.AF = dAF;

            TaxUtils.Trace(settings, String.Format("RunExemptTest...Done."));
        }
    }
}
