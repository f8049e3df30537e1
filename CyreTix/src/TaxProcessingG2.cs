/*
 * Computes a policy's yearly tax figures on top of TaxProcessing: an ACB roll-forward, a maximum
 * exempt premium (MEP), and a chain of tests that can move account value into a side account or
 * raise ETP amounts. PerformTaxTesting drives the tests in a fixed order, and each step changes
 * the shared TaxPolicy that the next step reads: AccountValue, the transfer fields, each
 * coverage's TaxDeathBenefit and each ETP's Amount. A benchmark is the sum of each ETP's Amount
 * times its rate at index YC, rounded to cents, with the rate taken from Rates or RatesIfRedated.
 * The base ETP with the highest such rate is the one that gets enlarged, up to the "room" left
 * under the maximum total death benefit. Most calculations expect UpdateETPAmounts to have run
 * first, so ETP amounts match the current account value.
 */
using System;

namespace CyreTix
{
    public class TaxProcessingG2 : TaxProcessing
    {
        /// <summary>
        /// Rolls the ACB forward from ACBPrev1. For example, ACBPrev1 1000, premium 500, ineligible
        /// costs 50, withdrawal 200 at TaxablePortion 0.25 (subtracting 150), no transfers and NCPI
        /// 30 give 1000 + 500 - 50 - 150 + 0 - 30 = 1270.
        /// </summary>
        public void CalcACB(TaxSettings settings, TaxPolicy policy)
        {
            // NCPI is computed and stored first because the last step subtracts it.
            policy.NCPI = CalcNCPI(settings, policy);
            policy.ACB = policy.ACBPrev1;
            policy.ACB += policy.AnnualShelteredPremium;
            policy.ACB -= policy.IneligibleCosts;
            // Only the non-taxable share of a withdrawal lowers the ACB; the rest is left out.
            policy.ACB -= policy.WithdrawalAmount * (decimal)(1.0 - policy.TaxablePortion);
            // The assignment inside the expression stores the taxable share of this year's
            // side-account transfers in XferT5 and adds the same value to the ACB.
            // XferToSideAccountTotal is reset by PerformTaxTesting and then added to by its tests.
            policy.ACB += (policy.XferT5 = policy.XferToSideAccountTotal * (decimal)policy.TaxablePortion);
            policy.ACB -= policy.NCPI;
        }

        /// <summary>
        /// Public entry for the MEP during the year: it passes bEOY false, so ETP amounts are
        /// refreshed and COI, bonus and interest are all included.
        /// </summary>
        public void CalcMaxPremium(TaxSettings settings, TaxPolicy policy)
        {
            CalcMEP(settings, policy);
        }

        /// <summary>
        /// Works out the largest premium, rounded to cents and never negative, that keeps the
        /// policy under its benchmark cap. With bEOY true, as called from SetPolicyExemptTransfer,
        /// the ETP refresh is skipped, the cap is plain 2.5 times AFPrev3, and COI and bonus stay 0
        /// with an interest rate of 1.0, so both growth factors equal 1.
        /// </summary>
        private void CalcMEP(TaxSettings settings, TaxPolicy policy, bool bEOY = false)
        {
            var dBM = default(decimal);
            var dTotalCOI = default(decimal);
            var dTotalBonusIncentive = default(decimal);
            var dInterestRate = 1.0;
            // Share of the year still to run, computed in double after integer subtraction:
            // PolicyMonth 3 gives 9/12 = 0.75, and PolicyMonth 12 gives 0, so Math.Pow returns 1.
            double dProRatedFraction = (double)(12 - policy.PolicyMonth) / 12.0;
            TaxUtils.Trace(settings, string.Format("CalcMaxPremium [EOY = {0}]...", bEOY));
            if (bEOY == false)
                UpdateETPAmounts(settings, policy);
            // bMax true lets the highest-rate base ETP count the whole remaining room instead of
            // its own amount. policy.Benchmark keeps this value before any of the caps below.
            policy.Benchmark = dBM = CalcBenchmark(settings, policy, true, policy.RedateETPs, YC);
            TaxUtils.Trace(settings, string.Format("[MaxPrem] BM maximized = {0}", dBM));
            if (policy.PolicyYear >= TEST_250_START_YEAR)
            {
                TaxUtils.Trace(settings, string.Format("[MaxPrem] AFPrev3 = {0}", policy.AFPrev3));
                if (bEOY == false)
                    dBM = Math.Min(dBM, Math.Max(CalcBenchmark(settings, policy, true, true, YC), (decimal)policy.AFPrev3 * 2.5m));
                else
                    dBM = Math.Min(dBM, (decimal)policy.AFPrev3 * 2.5m);
                TaxUtils.Trace(settings, string.Format("[MaxPrem] BM after 250 rule adjustments = {0}", dBM));
            }

            decimal dSurrenderCharges, dFaceAmount, dDeathBenefit;

            // The first out value receives the dCSV figure of SetMaxPremiumComponents. For a Level
            // death benefit that derived figure, not policy.SurrenderCharges, caps the benchmark.
            SetMaxPremiumComponents(settings, policy, out dSurrenderCharges, out dFaceAmount, out dDeathBenefit);
            if (policy.DBType == TaxDeathBenefitType.Level)
                dBM = Math.Min(dBM, dSurrenderCharges);
            if (bEOY == false)
            {
                dTotalCOI = policy.TotalCOI;
                // The bonus counts only once the benchmark plus surrender charges reaches twice
                // AccumulatedMinBonusPremium. Then it is that sum times IncentiveBonusRate, so
                // 60000 at 0.01 gives 600.
                if (dBM + policy.SurrenderCharges >= policy.AccumulatedMinBonusPremium * 2)
                    dTotalBonusIncentive = (dBM + policy.SurrenderCharges) * (decimal)policy.IncentiveBonusRate;
                // After the illustration start year the rate is InterestRateFraction plus half a
                // point, so 0.03 becomes 1.035; otherwise the fixed MEP_INTEREST_RATE_Y1 is used.
                dInterestRate = 1 + (policy.PolicyYear > policy.IllustrationStartYear ? policy.InterestRateFraction + 0.005 : MEP_INTEREST_RATE_Y1);
            }
            TaxUtils.Trace(settings, string.Format("[MaxPrem] BM = {0}, Gtd. CV = {1}, Surrender charges = {2}, Account value = {3}", dBM, policy.GuaranteedCashValue, policy.SurrenderCharges, policy.AccountValue));
            TaxUtils.Trace(settings, string.Format("[MaxPrem] EstTotalCOI = {0}, EstBonusIncentive = {1}, InterestRate = {2}, Prorated fraction = {3}", dTotalCOI, dTotalBonusIncentive, dInterestRate, dProRatedFraction));

            // MEP = (BM - GCV + SC - bonus + COI - AV·r^f) / (PremiumNetRate·r^f), rounded to 2
            // places. With BM 50000, GCV 0, SC 2000, COI 1000, AV 40000, f 0 and net rate 0.95,
            // this gives 13000 / 0.95 = 13684.21.
            var dMEP = decimal.Round((dBM - policy.GuaranteedCashValue + policy.SurrenderCharges - dTotalBonusIncentive + dTotalCOI - policy.AccountValue * (decimal)Math.Pow(dInterestRate, dProRatedFraction)) / (decimal)(policy.PremiumNetRate * Math.Pow(dInterestRate, dProRatedFraction)), 2);
            dMEP = Math.Max(dMEP, 0);
            TaxUtils.Trace(settings, String.Format("[MaxPrem] MEP = {0}", dMEP));
            // For the Premium death-benefit type the MEP is raised to at least two floors. One is
            // the premium that covers max(1, COI - bonus) beyond the account value. The other,
            // while surrender charges remain, is the minimum premium plus withdrawals, less the
            // sheltered premium already paid.
            if (policy.DBType == TaxDeathBenefitType.Premium)
            {
                var dMEPForMaxTotalDB = (Math.Max(1, dTotalCOI - dTotalBonusIncentive) - policy.AccountValue) / (decimal)policy.PremiumNetRate;
                var dMEPForMinPremiumSurrender = policy.SurrenderCharges > 0 ? policy.AccumulatedMinPremium - policy.AccumulatedShelteredPremiumForPremiumProtectorDB + policy.AccumulatedWithdrawalsFromPolicy : 0;
                dMEP = Math.Max(dMEP, dMEPForMaxTotalDB);
                dMEP = Math.Max(dMEP, dMEPForMinPremiumSurrender);
                TaxUtils.Trace(settings, String.Format("[MaxPrem] MEP after max premium DB Type adjustment = {0}", dMEP));
            }
            // SetPolicyExemptTransfer reads this stored value to size the end-of-year transfer
            // back from the side account.
            policy.MaxExemptPremium = dMEP;
            TaxUtils.Trace(settings, String.Format("[MaxPrem] MaxExemptPremium = {0}", dMEP));
            TaxUtils.Trace(settings, string.Format("CalcMaxPremium [EOY = {0}]...Done.", bEOY));
        }

        /// <summary>
        /// The order is needed. Transfer totals start at zero so each test can add to them, and ETP
        /// amounts are refreshed before the 250 rule reads them. The end-of-year transfer runs last
        /// because it is skipped once any earlier test has moved money out.
        /// </summary>
        public void PerformTaxTesting(TaxSettings settings, TaxPolicy policy)
        {
            policy.XferToSideAccountTotal = 0;
            policy.XferFromSideAccountEOY = 0;
            UpdateETPAmounts(settings, policy);
            Apply250Rule(settings, policy);
            ValidateDeathBenefit(settings, policy);
            RunExemptTest(settings, policy);
            SetPolicyExemptTransfer(settings, policy);
        }

        /// <summary>
        /// Sums, over non-lapsed coverages, the amount at risk times MortalityRate, rounding each
        /// layer to cents before adding. For a Level base layer with face 100000, account share
        /// 30000 and surrender charges 5000: 100000 - 25000 = 75000, and at rate 0.002 this gives
        /// 150.00.
        /// </summary>
        private decimal CalcNCPI(TaxSettings settings, TaxPolicy policy)
        {
            decimal dCovDB, dTotalMortalityCost;

            dCovDB = 0;
            dTotalMortalityCost = 0;

            foreach (TaxCoverage covLayer in policy.Coverages)
                {
                if (covLayer.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    if ((covLayer.CovType == TaxCoverageType.Base) || (covLayer.CovType == TaxCoverageType.BaseIncrease))
                    {
                        // PremiumWeight splits the policy account value across base layers.
                        var dCovAV = decimal.Round(policy.AccountValue * covLayer.PremiumWeight, 2);

                        switch (policy.DBType)
                        {
                            case TaxDeathBenefitType.Increasing:
                                dCovDB = covLayer.FaceAmount;
                                break;
                            case TaxDeathBenefitType.Level:
                            case TaxDeathBenefitType.Inflation:
                                // Only account value above the layer's surrender charges lowers
                                // the amount at risk, and the result is never below zero.
                                dCovDB = Math.Max(0, covLayer.FaceAmount - Math.Max(0, dCovAV - covLayer.SurrenderCharges));
                                break;
                            case TaxDeathBenefitType.Premium:
                                dCovDB = Math.Max(0, covLayer.FaceAmount + policy.AccumulatedShelteredPremiumForPremiumProtectorDB * covLayer.PremiumWeight - Math.Max(0, dCovAV - covLayer.SurrenderCharges));
                                break;
                        }
                    }
                    else
                        dCovDB = covLayer.FaceAmount;

                    dTotalMortalityCost += decimal.Round(dCovDB * (decimal)covLayer.MortalityRate, 2);
                }
            }
            return dTotalMortalityCost;
        }

        /// <summary>
        /// Returns the ETP, among non-lapsed base and base-increase layers, with the highest rate
        /// at YC from the table chosen by bIfRedated. It returns null when no such ETP exists.
        /// </summary>
        protected TaxETP GetMaxFactorBaseETP(TaxSettings settings, TaxPolicy policy, bool bIfRedated)
        {
            TaxETP etp = null;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if ((cov.CovType == TaxCoverageType.Base) || (cov.CovType == TaxCoverageType.BaseIncrease))
                {
                    if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                    {
                        foreach (TaxETP etpi in cov.ETPs)
                        {
                            // With <=, an equal rate does not replace the current pick, so the
                            // first ETP found wins a tie.
                            if ((etp != null) && ((bIfRedated ? etpi.RatesIfRedated[YC] : etpi.Rates[YC]) <= (bIfRedated ? etp.RatesIfRedated[YC] : etp.Rates[YC])))
                                continue;
                            etp = etpi;
                        }
                    }
                }
            }
            return etp;
        }

        /// <summary>
        /// Adds up each non-lapsed ETP's amount times its rate, rounded to cents. For example,
        /// 100000 at 0.12 plus 20000 at 0.05 gives 12000 + 1000 = 13000.
        /// </summary>
        private decimal CalcBenchmark(TaxSettings settings, TaxPolicy policy, bool bMax, bool bIfRedated, int iRateIndex)
        {
            decimal dETPAmount;
            var dBenchmark = default(decimal);
            var maxFactorETP = GetMaxFactorBaseETP(settings, policy, bIfRedated);
            // Room is computed once, from the ETP amounts as they stand before this loop.
            var totalBaseRoom = CalcTotalETPRoom(settings, policy);
            double dRate;
            TaxUtils.Trace(settings, string.Format("CalcBenchmark [Max = {0}, IfRedated = {1}]...", bMax, bIfRedated));
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    foreach (TaxETP etp in cov.ETPs)
                    {
                        dRate = bIfRedated ? etp.RatesIfRedated[iRateIndex] : etp.Rates[iRateIndex];
                        // In max mode only the top-rate ETP is swapped for the full room; every
                        // other ETP keeps its Amount.
                        if (bMax == true)
                            dETPAmount = etp == maxFactorETP ? totalBaseRoom : etp.Amount;
                        else
                            dETPAmount = etp.Amount;
                        if ((cov.CovType == TaxCoverageType.Base) || (cov.CovType == TaxCoverageType.BaseIncrease))
                            dBenchmark += etp.Benchmark = decimal.Round(dETPAmount * (decimal)dRate, 2);
                        else
                            dBenchmark += maxFactorETP.Benchmark = decimal.Round(dETPAmount * (decimal)dRate, 2);
                        TaxUtils.Trace(settings, string.Format("Coverge type = {0}, ETP amount = {1}, ETP ETR = {2}, ETP benchmark = {3}", cov.CovType, etp.Amount, dRate, etp.Benchmark));
                    }
                }
            }
            TaxUtils.Trace(settings, string.Format("Total benchmark = {0}", dBenchmark));
            return dBenchmark;
        }

        /// <summary>
        /// Raises the top-rate ETP just enough for the benchmark to cover funds of AV + GCV - SC.
        /// It adds excess / rate, rounded up to cents, so an excess of 1200 at rate 0.12 adds
        /// 10000. The cap at total room can leave funds still above the benchmark, and
        /// RunExemptTest then covers the gap with a transfer.
        /// </summary>
        private void IncreaseDBForExemptTest(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("IncreaseDBForExemptTest...", policy.PolicyYear));
            var maxFactorETP = GetMaxFactorBaseETP(settings, policy, policy.RedateETPs);
            var dAV = policy.AccountValue + policy.GuaranteedCashValue - policy.SurrenderCharges;
            var dBM = CalcBenchmark(settings, policy, false, policy.RedateETPs, YC);
            var dExcessOverBM = dAV - dBM;
            var totalBaseRoom = CalcTotalETPRoom(settings, policy);
            TaxUtils.Trace(settings, string.Format("CSV = {0}, BM = {1}, Excess = {2}", dAV, dBM, dExcessOverBM));
            // If funds are already at or below the benchmark, nothing changes.
            if (dExcessOverBM <= 0)
                return;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    foreach (TaxETP etp in cov.ETPs)
                    {
                        if (etp == maxFactorETP)
                        {
                            decimal dDBPrev = etp.Amount;
                            etp.Amount += TaxUtils.RoundUp(dExcessOverBM / (decimal)(policy.RedateETPs ? etp.RatesIfRedated[YC] : etp.Rates[YC]), 2);
                            // The cap is on the ETP's new total amount, because the room already
                            // excludes this ETP's own amount.
                            etp.Amount = Math.Min(etp.Amount, totalBaseRoom);
                            // The coverage's TaxDeathBenefit grows by exactly the amount the ETP
                            // gained, so the two stay in step.
                            cov.TaxDeathBenefit += etp.Amount - dDBPrev;
                            TaxUtils.Trace(settings, string.Format("ETP [Current amount = {0}, Increased Amount = {1}, Rate = {2}, RateIfRedated = {3}]", dDBPrev, etp.Amount, etp.Rates[YC], etp.RatesIfRedated[YC]));
                            cov.TaxFaceIncrease = true;
                            // Only one ETP can match, so the scan of this coverage stops there.
                            break;
                        }
                    }
                    TaxUtils.Trace(settings, string.Format("Coverage [CovType = {0}, CovIndex = {1}, CovLayerIndex = {2}, Current DB = {3}, Increased DB = {4}]", cov.CovType, cov.CovIndex, cov.CovLayerIndex, cov.DeathBenefit, cov.TaxDeathBenefit));
                }
            }
            TaxUtils.Trace(settings, string.Format("IncreaseDBForExemptTest...Done.", policy.PolicyYear));
        }

        /// <summary>
        /// Raises the top-rate ETP to make room for money coming back from the side account. The
        /// transfer is grossed by PremiumNetRate and set against the headroom BM - AF, where AF is
        /// the value RunExemptTest stored. For example, a transfer of 5000, BM 60000 and AF 58000
        /// give headroom 2000, so (5000 - 2000) / 0.12 = 25000 is added, capped at the room.
        /// </summary>
        private void IncreaseDBForPolicyExemptTransfer(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("IncreaseDBForPolicyExemptTransfer...", policy.PolicyYear));
            var maxFactorETP = GetMaxFactorBaseETP(settings, policy, policy.RedateETPs);
            var dBM = CalcBenchmark(settings, policy, false, policy.RedateETPs, YC);
            var dXferOutFromSideAccount = policy.XferFromSideAccountEOY * (decimal)policy.PremiumNetRate;
            var totalBaseRoom = CalcTotalETPRoom(settings, policy);
            var dExcessOverAF = dBM - policy.AF;
            // No transfer back means no increase.
            if (dXferOutFromSideAccount <= 0)
                return;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    foreach (TaxETP etp in cov.ETPs)
                    {
                        if (etp == maxFactorETP)
                        {
                            decimal dDBPrev = etp.Amount;
                            if (dXferOutFromSideAccount < dExcessOverAF)
                            {
                                // When the transfer fits inside the headroom, the transfer amount
                                // itself is added; there is no rate division and no room cap on
                                // this branch.
                                etp.Amount += dXferOutFromSideAccount;
                            }
                            else
                            {
                                etp.Amount += decimal.Round((dXferOutFromSideAccount - dExcessOverAF) / (decimal)(policy.RedateETPs ? etp.RatesIfRedated[YC] : etp.Rates[YC]), 2);
                                etp.Amount = Math.Min(etp.Amount, totalBaseRoom);
                                TaxUtils.Trace(settings, string.Format("ETP [Current amount = {0}, Increased Amount = {1}, Rate = {2}, RateIfRedated = {3}]", dDBPrev, etp.Amount, etp.Rates[YC], etp.RatesIfRedated[YC]));
                                cov.TaxFaceIncrease = true;
                            }
                            cov.TaxDeathBenefit += etp.Amount - dDBPrev;
                            break;
                        }
                    }
                }
            }
            TaxUtils.Trace(settings, string.Format("IncreaseDBForPolicyExemptTransfer...Done.", policy.PolicyYear));
        }

        /// <summary>
        /// Sets each base layer's TaxDeathBenefit from its share of the account value under the
        /// policy's death-benefit type, and gives every ETP in that layer the same amount. Non-base
        /// ETPs go back to InitialAmount. Because amounts are rebuilt from scratch, any earlier ETP
        /// increase made this year is replaced.
        /// </summary>
        private void UpdateETPAmounts(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("UpdateETPAmounts...", policy.PolicyYear));
            decimal dCovAV;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    TaxUtils.Trace(settings, string.Format("Coverage [CovType = {0}, CovIndex = {1}, CovLayerIndex = {2}]", cov.CovType, cov.CovIndex, cov.CovLayerIndex));
                    if ((cov.CovType == TaxCoverageType.Base) || (cov.CovType == TaxCoverageType.BaseIncrease))
                    {
                        dCovAV = decimal.Round(policy.AccountValue * cov.PremiumWeight, 2);
                        switch (policy.DBType)
                        {
                            case TaxDeathBenefitType.Increasing:
                                // Increasing: face plus account share, so 100000 + 30000 = 130000.
                                cov.TaxDeathBenefit = cov.FaceAmount + dCovAV;
                                break;
                            case TaxDeathBenefitType.Level:
                            case TaxDeathBenefitType.Inflation:
                                // Level and Inflation: the larger of the current DeathBenefit and
                                // the account share.
                                cov.TaxDeathBenefit = Math.Max(cov.DeathBenefit, dCovAV);
                                break;
                            case TaxDeathBenefitType.Premium:
                                // Premium: face plus this layer's share of sheltered premium,
                                // rounded, but never below the account share.
                                cov.TaxDeathBenefit = Math.Max(decimal.Round(cov.FaceAmount + policy.AccumulatedShelteredPremiumForPremiumProtectorDB * cov.PremiumWeight, 2), dCovAV);
                                break;
                        }
                        TaxUtils.Trace(settings, string.Format("Coverage [AV = {0}, DB = {1}, DB Previous = {2}]", dCovAV, cov.TaxDeathBenefit, cov.DeathBenefit));
                        foreach (TaxETP etp in cov.ETPs)
                        {
                            etp.Amount = cov.TaxDeathBenefit;
                            TaxUtils.Trace(settings, string.Format("ETP [Amount = {0}, Rate = {1}, RateIfRedated = {2}]", etp.Amount, etp.Rates[YC], etp.RatesIfRedated[YC]));
                        }
                    }
                    else
                    {
                        foreach (TaxETP etp in cov.ETPs)
                        {
                            etp.Amount = etp.InitialAmount;
                            TaxUtils.Trace(settings, string.Format("ETP [Amount = {0}, Rate = {1}, RateIfRedated = {2}]", etp.Amount, etp.Rates[YC], etp.RatesIfRedated[YC]));
                        }
                    }
                }
            }
            TaxUtils.Trace(settings, string.Format("UpdateETPAmounts...Done.", policy.PolicyYear));
        }

        /// <summary>
        /// dFA is the total base face, and dDB is 108% of each non-lapsed base layer's previous DB
        /// plus 8% for each non-base layer that is active or expired this year. Then dCSV = dDB -
        /// dFA - SC + GCV. For example, base face and previous DB 100000 plus a rider with previous
        /// DB 20000 give 108000 + 1600 = 109600; with SC 3000 and GCV 0, dCSV = 6600.
        /// </summary>
        public void SetMaxPremiumComponents(TaxSettings settings, TaxPolicy policy, out decimal dCSV, out decimal dFA, out decimal dDB)
        {
            TaxUtils.Trace(settings, string.Format("SetMaxPremiumComponents...", policy.PolicyYear));
            dCSV = dFA = dDB = 0;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovType == TaxCoverageType.Base || cov.CovType == TaxCoverageType.BaseIncrease)
                {
                    if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                    {
                        dFA += cov.FaceAmount;
                        dDB += cov.DeathBenefitPrev * 1.08m;
                    }
                }
                else if (cov.CovStatus != TaxCoverageStatus.Lapsed || cov.ExpiredThisYear == true)
                    dDB += cov.DeathBenefitPrev * 0.08m;
            }
            dCSV = dDB - dFA - policy.SurrenderCharges + policy.GuaranteedCashValue;
            TaxUtils.Trace(settings, string.Format("CSV = {0}, DB = {1}, FA = {2}", dCSV, dDB, dFA));
            TaxUtils.Trace(settings, string.Format("SetMaxPremiumComponents...Done.", policy.PolicyYear));
        }

        /// <summary>
        /// Adds 108% of the previous DB of every non-lapsed layer, base or not. A non-base layer
        /// that lapsed but expired this year adds 8%, and a lapsed base layer adds nothing. The
        /// total is rounded to cents.
        /// </summary>
        private decimal CalcMaxTotalDeathBenefit(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("CalcMaxTotalDeathBenefit...", policy.PolicyYear));
            var dMaxTotalDB = default(decimal);
            foreach (TaxCoverage cov in policy.Coverages)
            {
                TaxUtils.Trace(settings, string.Format("Coverage [CovType = {0}, CovStatus = {1}, ExpiredThisYear = {2}, Prev DB = {3}]", cov.CovType, cov.CovStatus, cov.ExpiredThisYear, cov.DeathBenefitPrev));
                if (cov.CovType == TaxCoverageType.Base || cov.CovType == TaxCoverageType.BaseIncrease)
                {
                    if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                    {
                        dMaxTotalDB += cov.DeathBenefitPrev * 1.08m;
                    }
                }
                else if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    dMaxTotalDB += cov.DeathBenefitPrev * 1.08m;
                }
                else if (cov.ExpiredThisYear == true)
                {
                    dMaxTotalDB += cov.DeathBenefitPrev * 0.08m;
                }
            }
            dMaxTotalDB = decimal.Round(dMaxTotalDB, 2);
            TaxUtils.Trace(settings, string.Format("Max total DB = {0}", dMaxTotalDB));
            TaxUtils.Trace(settings, string.Format("CalcMaxTotalDeathBenefit...Done.", policy.PolicyYear));
            return dMaxTotalDB;
        }

        /// <summary>
        /// Room is the maximum total death benefit less the amounts of all non-lapsed ETPs except
        /// the top-rate one. It is the most the top-rate ETP may hold.
        /// </summary>
        private decimal CalcTotalETPRoom(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("CalcTotalETPRoom...", policy.PolicyYear));
            var dTotalETPRoom = CalcMaxTotalDeathBenefit(settings, policy);
            var maxFactorETP = GetMaxFactorBaseETP(settings, policy, policy.RedateETPs);
            foreach (TaxCoverage cov in policy.Coverages)
                if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    foreach (TaxETP etp in cov.ETPs)
                        if (etp != maxFactorETP)
                            dTotalETPRoom -= etp.Amount;
                }
            TaxUtils.Trace(settings, string.Format("Total ETP room = {0}", dTotalETPRoom));
            TaxUtils.Trace(settings, string.Format("CalcTotalETPRoom...Done.", policy.PolicyYear));
            return dTotalETPRoom;
        }
        /// <summary>
        /// The duration is 88 - (YoungestAge + PolicyYear), clamped to 10..20, and the factor is 3
        /// × 2.5^floor(d/3) / d. Age 40 in year 8 gives 40, clamped to 20, and then 3 × 244.14 / 20
        /// ≈ 36.62. For the Increase adjustment type this is divided by 1.08^17 ≈ 3.70, giving ≈
        /// 9.90.
        /// </summary>
        private double Calc250Factor(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("Calc250Factor...", policy.PolicyYear));
            int iDuration = Math.Max(10,
                Math.Min(20,
                88 - (policy.YoungestAge + policy.PolicyYear)));
            double dFactor = (3d * Math.Pow(2.5, Math.Floor(iDuration /3d)) / iDuration);
            if (policy.FaceAdjustmentType == TaxFaceAdjustmentType.Increase)
                dFactor /= Math.Pow(1.08d, (iDuration - 3));
            TaxUtils.Trace(settings, string.Format("Duration = {0}", iDuration));
            TaxUtils.Trace(settings, string.Format("Factor = {0}", dFactor));
            TaxUtils.Trace(settings, string.Format("Calc250Factor...Done.", policy.PolicyYear));
            return dFactor;
        }

        /// <summary>
        /// Before the test year, nothing is done. Otherwise funds are compared with 2.5 × AFPrev3,
        /// and then with 0.15 × the non-redated benchmark. If both are exceeded, the redated
        /// benchmark decides between redating ETPs and moving the excess out. For example, AF
        /// 100000, AFPrev3 30000 (75000) and BM 400000 (60000), with a redated BM of 70000, lead to
        /// a transfer of min(25000, AV).
        /// </summary>
        private void Apply250Rule(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("Apply250Rule...", policy.PolicyYear));
            var dAccumulatedFunds = policy.AccountValue + policy.GuaranteedCashValue - policy.SurrenderCharges;
            var dBenchmark250Test = policy.AFPrev3 * 2.5m;
            decimal dBM, dBM250Test, dBMPrev320, dBMRedated;
            var iTestYear = Get250TestYear(settings, policy);
            if (policy.PolicyYear < iTestYear)
            {
                TaxUtils.Trace(settings, string.Format("Apply250Rule...Not applicable.", policy.PolicyYear));
                return;
            }
            TaxUtils.Trace(settings, string.Format("[250Rule] Policy year {0}, proceed", policy.PolicyYear));
            TaxUtils.Trace(settings, string.Format("[250Rule] AV = {0}, Gtd CV = {1}, Surrender charges = {2}", policy.AccountValue, policy.GuaranteedCashValue, policy.SurrenderCharges));
            TaxUtils.Trace(settings, string.Format("[250Rule] AF = {0}, AFPrev3 = {1}", dAccumulatedFunds, policy.AFPrev3));
            if (dAccumulatedFunds > dBenchmark250Test)
            {
                dBM = CalcBenchmark(settings, policy, false, false, YC);
                TaxUtils.Trace(settings, string.Format("[250Rule] Fail initial 250 test, BM250 = {0}, BM = {1}", dBenchmark250Test, dBM));
                // The assignment inside the condition stores 0.15 × BM for the checks below.
                if (dAccumulatedFunds > (dBMPrev320 = dBM * 0.15m))
                {
                    dBMRedated = CalcBenchmark(settings, policy, false, true, YC);
                    TaxUtils.Trace(settings, string.Format("[250Rule] Fail subsequent 320 test, BM320 = {0}, BMRedated = {1}", dBMPrev320, dBMRedated));
                    // Redating is chosen only when the redated benchmark beats both thresholds;
                    // otherwise funds are cut down to the larger threshold.
                    if (dBMRedated > Math.Max(dBenchmark250Test, dBMPrev320))
                    {
                        TaxUtils.Trace(settings, string.Format("[250Rule] Fail BM redate test, redate ETPs",
                            policy.PolicyYear));
                        policy.RedateETPs = true;
                        policy.Result250Rule = TaxTestResult.Fail;
                    }
                    else
                    {
                        policy.XferToSideAccount250Rule = Math.Min(dAccumulatedFunds - Math.Max(dBenchmark250Test, dBMPrev320), policy.AccountValue);
                        TaxUtils.Trace(settings, string.Format("[250Rule] Pass BM redate test, transfer out {0}", policy.XferToSideAccount250Rule));
                        policy.AccountValue -= policy.XferToSideAccount250Rule;
                        // The same transfer also lowers the sheltered premium that the Premium
                        // death-benefit type adds to its death benefit.
                        policy.AccumulatedShelteredPremiumForPremiumProtectorDB -= policy.XferToSideAccount250Rule;
                        policy.XferToSideAccountTotal += policy.XferToSideAccount250Rule;
                        policy.Result250Rule = TaxTestResult.CorrectiveAction;
                    }
                    // The flag may already be true before this call, and then redating also runs
                    // on the transfer branch.
                    if (policy.RedateETPs == true)
                        RedateETPs(settings, policy);
                    // The refresh makes the later tests see ETP amounts based on the reduced
                    // account value.
                    UpdateETPAmounts(settings, policy);
                }
            }
            TaxUtils.Trace(settings, string.Format("Apply250Rule...Done.", policy.PolicyYear));
        }

        /// <summary>
        /// Compares the total death benefit with the maximum from CalcMaxTotalDeathBenefit. Under
        /// ApplyLimit it moves the excess, capped at AV, to the side account. The result is marked
        /// CorrectiveAction whenever there is an excess, whatever the handling setting.
        /// </summary>
        private void ValidateDeathBenefit(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("ValidateDeathBenefit...", policy.PolicyYear));
            var dAccumulatedFunds = policy.AccountValue + policy.GuaranteedCashValue - policy.SurrenderCharges;
            var dExcessTotalDeathBenefit = CalcTotalDeathBenefit(settings, policy, false) - CalcMaxTotalDeathBenefit(settings, policy);
            TaxUtils.Trace(settings, string.Format("[MaxDB] AF = {0}, Excess over max total DB = {1}", dAccumulatedFunds, dExcessTotalDeathBenefit));
            if (dExcessTotalDeathBenefit > 0)
            {
                if (settings.ExcessIncreaseHandling == TaxExcessIncreaseHandling.ApplyLimit)
                {
                    policy.XferToSideAccountDBLimit = Math.Min(dExcessTotalDeathBenefit, policy.AccountValue);
                    // For the Premium type, when funds fall short of the planned transfer, the
                    // sheltered premium above the minimum premium is moved instead.
                    if ((policy.DBType == TaxDeathBenefitType.Premium) && (dAccumulatedFunds < policy.XferToSideAccountDBLimit))
                        policy.XferToSideAccountDBLimit = policy.AccumulatedShelteredPremiumForPremiumProtectorDB - policy.AccumulatedMinPremium;
                    TaxUtils.Trace(settings, string.Format("[MaxDB] Transfer out {0}", policy.XferToSideAccountDBLimit));
                    policy.AccountValue -= policy.XferToSideAccountDBLimit;
                    policy.AccumulatedShelteredPremiumForPremiumProtectorDB -= policy.XferToSideAccountDBLimit;
                    policy.XferToSideAccountTotal += policy.XferToSideAccountDBLimit;
                }
                policy.ResultDBLimit = TaxTestResult.CorrectiveAction;
                UpdateETPAmounts(settings, policy);
            }
            TaxUtils.Trace(settings, string.Format("ValidateDeathBenefit...Done.", policy.PolicyYear));
        }

        /// <summary>
        /// Repeats until funds are no longer above the benchmark. Increase-type policies first try
        /// raising the death benefit; any gap left is moved to the side account, capped at AV. For
        /// example, AF 80000 and BM 70000 move 10000 when AV allows it.
        /// </summary>
        private void RunExemptTest(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("RunExemptTest...", policy.PolicyYear));
            var dAccumulatedFunds = policy.AccountValue + policy.GuaranteedCashValue - policy.SurrenderCharges;
            var dBenchmark = CalcBenchmark(settings, policy, false, policy.RedateETPs, YC);
            TaxUtils.Trace(settings, string.Format("[ExTest] AF = {0}, BM = {1}", dAccumulatedFunds, dBenchmark));
            while (dAccumulatedFunds > dBenchmark)
            {
                if (policy.FaceAdjustmentType == TaxFaceAdjustmentType.Increase)
                {
                    IncreaseDBForExemptTest(settings, policy);
                    dBenchmark = CalcBenchmark(settings, policy, false, policy.RedateETPs, YC);
                }
                TaxUtils.Trace(settings, string.Format("[ExTest] AF (post increase) = {0}, BM = {1}", dAccumulatedFunds, dBenchmark));
                if (dAccumulatedFunds > dBenchmark)
                {
                    policy.XferToSideAccountExTest = Math.Min(dAccumulatedFunds - dBenchmark, policy.AccountValue);
                    if ((policy.DBType == TaxDeathBenefitType.Premium) && (dAccumulatedFunds < policy.XferToSideAccountDBLimit))
                        policy.XferToSideAccountExTest = policy.AccumulatedShelteredPremiumForPremiumProtectorDB - policy.AccumulatedMinPremium;
                    TaxUtils.Trace(settings, string.Format("[ExTest] Transfer out {0}", policy.XferToSideAccountExTest));
                    policy.AccountValue -= policy.XferToSideAccountExTest;
                    dAccumulatedFunds -= policy.XferToSideAccountExTest;
                    policy.AccumulatedShelteredPremiumForPremiumProtectorDB -= policy.XferToSideAccountExTest;
                    policy.XferToSideAccountTotal += policy.XferToSideAccountExTest;
                    // Only NoIncrease policies rebuild ETP amounts and the benchmark after a
                    // transfer. Increase policies get a new benchmark from the next loop pass.
                    if (policy.FaceAdjustmentType == TaxFaceAdjustmentType.NoIncrease)
                    {
                        UpdateETPAmounts(settings, policy);
                        dBenchmark = CalcBenchmark(settings, policy, false, policy.RedateETPs, YC);
                    }
                    policy.ResultExTest = TaxTestResult.CorrectiveAction;
                }
            }
            // IncreaseDBForPolicyExemptTransfer later reads this final funds value as policy.AF.
            policy.AF = dAccumulatedFunds;
            TaxUtils.Trace(settings, string.Format("RunExemptTest...Done.", policy.PolicyYear));
        }

        /// <summary>
        /// Recomputes the MEP in end-of-year mode, then returns up to that much from the side
        /// account. This happens only when the side account holds value and no test moved money out
        /// this year.
        /// </summary>
        private void SetPolicyExemptTransfer(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("SetPolicyExemptTransfer...", policy.PolicyYear));
            CalcMEP(settings, policy, true);
            TaxUtils.Trace(settings, string.Format("SideAccountValue = {0}, XferToSideAccountTotal = {1}", policy.SideAccountValue, policy.XferToSideAccountTotal));
            if (policy.SideAccountValue == 0 || policy.XferToSideAccountTotal > 0)
            {
                TaxUtils.Trace(settings, string.Format("SetPolicyExemptTransfer...Not applicable.", policy.PolicyYear));
                return;
            }
            // The transfer back is the lesser of the side-account balance and the MEP, so 8000
            // held with an MEP of 5000 gives 5000.
            policy.XferFromSideAccountEOY = Math.Min(policy.SideAccountValue, policy.MaxExemptPremium);
            if (policy.FaceAdjustmentType == TaxFaceAdjustmentType.Increase)
            {
                IncreaseDBForPolicyExemptTransfer(settings, policy);
            }
            TaxUtils.Trace(settings, string.Format("SetPolicyExemptTransfer...Done.", policy.PolicyYear));
        }
    }
}
