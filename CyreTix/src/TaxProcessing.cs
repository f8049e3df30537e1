/*
 * Holds shared helpers for the rule-specific tax processors. Three of them total death benefit,
 * face amount or sum insured over a policy's coverages, for either the current or the previous
 * year. One finds the policy year for the 250 test and one redates every ETP to the policy's
 * current date. Current-year totals skip lapsed coverages, while previous-year totals still count
 * a lapsed coverage whose expiry falls in this policy year. Get250TestYear reads each ETP's
 * CurrentDate, which RedateETPs overwrites, so calling them in a different order changes its
 * result.
 */
using System;

namespace CyreTix
{
    public class TaxProcessing
    {
        protected static double MEP_INTEREST_RATE_Y1  = 0.15;
        protected static double MEP_INTEREST_RATE_PRE_TEST = 0.035;

        /// <summary>
        /// TEST_250_START_YEAR is the floor that Get250TestYear returns, and TEST_250_RESUME_YEAR
        /// is the number of years added to each ETP's CurrentDate before its policy year is taken.
        /// </summary>
        protected static int TEST_250_START_YEAR = 10;
        protected static int TEST_250_RESUME_YEAR = 7;
        protected static int YC = 0, YN = 1;

        /// <summary>
        /// An empty coverage list returns 0. For example, take an active coverage with
        /// DeathBenefitPrev 100 and a lapsed one that expired this year with DeathBenefitPrev 50.
        /// The previous-year total is 150, and the current-year total counts only the active
        /// coverage's DeathBenefit.
        /// </summary>
        protected decimal CalcTotalDeathBenefit(TaxSettings settings, TaxPolicy policy, bool bPrevious)
        {
            TaxUtils.Trace(settings, string.Format("CalcTotalDeathBenefit...[Previous = {0}]", bPrevious));

            decimal dRtnTotalDeathBenefit = 0;

            foreach (TaxCoverage cov in policy.Coverages)
            {
                // ExpiredThisYear compares against the policy year of the coverage's own Policy
                // reference, not the policy passed in here.
                if (bPrevious)      // Previous year calculation
                {
                    // For a lapsed coverage, it has death benefit greater than 0 for year during which it lapses
                    if (cov.CovStatus != TaxCoverageStatus.Lapsed || cov.ExpiredThisYear)
                        dRtnTotalDeathBenefit += cov.DeathBenefitPrev;
                }
                else                // Current year calculation
                {
                    // The current year has no expiry exception, so any lapsed coverage contributes
                    // nothing.
                    if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                        dRtnTotalDeathBenefit += cov.DeathBenefit;
                }
            }

            TaxUtils.Trace(settings, string.Format("Total DB = {0}", dRtnTotalDeathBenefit));
            TaxUtils.Trace(settings, string.Format("CalcTotalDeathBenefit...Done."));

            return dRtnTotalDeathBenefit;
        }

        /// <summary>
        /// This follows the same inclusion rules as CalcTotalDeathBenefit but sums FaceAmountPrev
        /// or FaceAmount instead.
        /// </summary>
        protected decimal CalcTotalFaceAmount(TaxSettings settings, TaxPolicy policy, bool bPrevious)
        {
            TaxUtils.Trace(settings, string.Format("CalcTotalFaceAmount...[Previous = {0}]", bPrevious));

            decimal dRtnTotalFaceAmount = 0;
            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (bPrevious)      // Previous year calculation
                {
                    // For a lapsed coverage, it has FA greater than 0 for year during which it lapses
                    if (cov.CovStatus != TaxCoverageStatus.Lapsed || cov.ExpiredThisYear)
                        dRtnTotalFaceAmount += cov.FaceAmountPrev;
                }
                else                // Current year calculation
                {
                    if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                        dRtnTotalFaceAmount += cov.FaceAmount;
                }
            }

            TaxUtils.Trace(settings, string.Format("Total FA = {0}", dRtnTotalFaceAmount));
            TaxUtils.Trace(settings, string.Format("CalcTotalFaceAmount...Done."));

            return dRtnTotalFaceAmount;
        }

        /// <summary>
        /// Increasing death benefit uses the total face amount and ignores the account value. Level
        /// death benefit sums each coverage, where a base coverage contributes the larger of its
        /// face amount and its share of the account value, and a rider contributes its face amount
        /// only.
        /// </summary>
        protected decimal CalcTotalSumInsured(TaxSettings settings, TaxPolicy policy, decimal dPolicyAccountValue, bool bPrevious)
        {
            TaxUtils.Trace(settings, string.Format("CalcTotalSumInsured...[Previous = {0}]", bPrevious));

            decimal dRtnTotalSumInsured = 0;
            decimal dCoverageFV;

            // Any other DBType matches no case, so the method returns 0.
            switch (policy.DBType)
            {
                case TaxDeathBenefitType.Increasing:    
                    dRtnTotalSumInsured = CalcTotalFaceAmount(settings, policy, bPrevious);     
                    break;

                case TaxDeathBenefitType.Level:  
                    foreach (TaxCoverage cov in policy.Coverages)
                    {
                        // Coverage's FV based on theoretical account value
                        dCoverageFV = Math.Round(dPolicyAccountValue * cov.PremiumWeight, 2); 

                        if (bPrevious)  // Previous year calculation
                        {
                            // For a lapsed coverage, it has FA greater than 0 for year during which it lapses
                            if (cov.CovStatus != TaxCoverageStatus.Lapsed || cov.ExpiredThisYear)
                            {
                                if (cov.CovType == TaxCoverageType.BaseIncrease || cov.CovType == TaxCoverageType.BaseLevel)
                                    dRtnTotalSumInsured += Math.Max(cov.FaceAmountPrev, dCoverageFV);
                                else
                                    dRtnTotalSumInsured += cov.FaceAmountPrev;
                            }
                        }
                        else            // Current year calculation
                        {
                            if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                            {
                                if (cov.CovType == TaxCoverageType.BaseIncrease || cov.CovType == TaxCoverageType.BaseLevel)
                                    dRtnTotalSumInsured += Math.Max(cov.FaceAmount, dCoverageFV);
                                else
                                    dRtnTotalSumInsured += cov.FaceAmount;
                            }
                        }
                    }
                    break;
            }

            TaxUtils.Trace(settings, string.Format("Total SI = {0}", dRtnTotalSumInsured));
            TaxUtils.Trace(settings, string.Format("CalcTotalSumInsured...Done."));

            return dRtnTotalSumInsured;
        }

        /// <summary>
        /// Only ETPs of non-lapsed base coverages are examined, and the maximum is kept. The result
        /// is therefore never below TEST_250_START_YEAR, and it rises only when some ETP's shifted
        /// date falls in a later policy year.
        /// </summary>
        protected int Get250TestYear(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("Get250TestYear..."));

            int iRtnYear = TEST_250_START_YEAR ;
            int iEffYear;

            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus != TaxCoverageStatus.Lapsed)            
                {    
                    if (cov.CovType == TaxCoverageType.BaseIncrease || cov.CovType == TaxCoverageType.BaseLevel)
                    {
                        TaxUtils.Trace(settings, string.Format("Coverage [CovType = {0}, CovIndex = {1}, CovLayerIndex = {2}]", cov.CovType, cov.CovIndex, cov.CovLayerIndex));

                        foreach (TaxETP etp in cov.ETPs)
                        {
                            // Because this uses etp.CurrentDate, the answer depends on whether
                            // RedateETPs has already moved that date to policy.CurrentDate.
                            iEffYear = TaxUtils.GetYear(etp.CurrentDate.AddYears(TEST_250_RESUME_YEAR) - policy.EffectiveDate);    
                            TaxUtils.Trace(settings, string.Format("ETP [CurrentDate = {0}, IssueDate = {1}, 250 Test Resume Year = {2}]", etp.CurrentDate, etp.IssueDate, iEffYear));

                            iRtnYear = Math.Max(iRtnYear, iEffYear);
                        }
                    }
                }
            }

            TaxUtils.Trace(settings, string.Format("250 Test Year = {0}", iRtnYear));
            TaxUtils.Trace(settings, string.Format("Get250TestYear...Done."));

            return iRtnYear;
        }

        /// <summary>
        /// Unlike Get250TestYear, this touches the ETPs of riders as well as base coverages, as
        /// long as the coverage is not lapsed. Each new value depends only on InitialAge,
        /// policy.CurrentDate and cov.EffectiveDate, so running it twice with the same dates gives
        /// the same result.
        /// </summary>
        protected void RedateETPs(TaxSettings settings, TaxPolicy policy)
        {
            TaxUtils.Trace(settings, string.Format("RedateETPs..."));

            foreach (TaxCoverage cov in policy.Coverages)
            {
                if (cov.CovStatus != TaxCoverageStatus.Lapsed)
                {
                    // Age is measured from the coverage's EffectiveDate, not from the ETP's
                    // IssueDate. For example, if InitialAge is 40 and GetYear returns 8,
                    // CurrentAge becomes 45 and DurationOffset becomes 5, which is always the
                    // GetYear result minus 3.
                    foreach (TaxETP etp in cov.ETPs)
                    {
                        // Redate CurrentAge and DurationOffset
                        // Last year will be one year before current year when illustration start date is 7 years after effective date
                        // Since illustration start date has been taken into account in the last year calculation in PrepareHistInput()
                        // we need to redate the ETPs based on current date. IllustrationStartDate = TEST_250_RESUME_YEAR (4 or 7) years after [Base Issue] - [credits]
                        // from CRD 5767 
                        etp.CurrentAge = etp.InitialAge + TaxUtils.GetYear(policy.CurrentDate - cov.EffectiveDate) - 3;

                        // Redaet DurationOffset
                        etp.DurationOffset = etp.CurrentAge - etp.InitialAge;

                        etp.CurrentDate = policy.CurrentDate;   // New CurrentDate, this should be the last year

                        TaxUtils.Trace(settings, string.Format("ETP [InitialAge = {0}, CurrentAge = {1}, DurationOffset = {2}]", etp.InitialAge, etp.CurrentAge, etp.DurationOffset));
                    }
                }
            }

            TaxUtils.Trace(settings, string.Format("RedateETPs...Done."));
        }
    }
}
