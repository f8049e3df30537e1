using System;
using System.Collections.Generic;

namespace CyreTix
{
    /// <summary>
    /// Represents a component of a policy
    /// - for UL policy, it can be either a base or a rider
    /// - for other policies, it is a rider or a base with riders
    /// </summary>
    public class TaxCoverage
    {
        private TaxPolicy   Policy;                                 // The policy associated with the coverage

        public DateTime     EffectiveDate;                          // Effective date of coverage
        public DateTime     ExpiryDate;                             // Expirydate of coverage

        public TaxCoverageType CovType;                             // Coverage type
        public TaxCoverageStatus CovStatus;                         // Coverage status
        public int          CovIndex;                               // Coverage index
        public int          CovLayerIndex;                          // Coverage layer index

        public List<TaxETP> ETPs;                                   // The array of ETPs, valid for riders as well
	
        public decimal      FaceAmountOriginal;                     // The face amount at the beginning of year before any changes i.e. at the start of policy year
        public decimal      FaceAmount;                             // The face amount after all the changes within the year and at policy anniversary
        public decimal      FaceAmountPrev;
        public decimal      DeathBenefit;                           // Coverage death benefit
        public decimal      DeathBenefitPrev;
        public decimal      SurrenderCharges;                       // Coverage surrender charges

        // Using VB original structure "NSPU - Risk Factor", it should be noted that:
        // - For non-pension cases, this item represents the weight for coverage premium involved in the calculation of the theoretical account value
        // - For pension cases, this item represents the weight for coverage premium involved in the calculation of the theoretical account value and
        //    NPR and NSP are also calculated
        public decimal      PremiumWeight;

        public double       MortalityRate;                          // Coverage annual mortality rate, used for calculating NPR and NSP rates
        public double[]     NPRRates;                               // Coverage NPR rates per year, used for [G3 rules] tax testing
        public double[]     NSPRates;                               // Coverage NSP rates per year, used for [G3 rules] tax testing

        public bool ExpiredThisYear                                 // If the coverage expires this year
        { get { return TaxUtils.GetYear(ExpiryDate.Subtract(Policy.EffectiveDate)) == Policy.PolicyYear; } }

        public bool ExpiresNextYear                                 // If the coverage expires next year
        { get { return TaxUtils.GetYear(ExpiryDate.Subtract(Policy.EffectiveDate)) == Policy.PolicyYear + 1; } }

        public decimal      TaxNAAR;                                // Coverage NAAR per policyholder
        public decimal      TaxSumInsured;                          // Coverage Sum Insured per policyholder
        public decimal      TaxDeathBenefit;                        // Coverage death benefit per policyholid
        public bool         TaxFaceIncrease;                        // Flag to indicate if the coverage face amount has increased
        
        /// <summary>
        /// TaxCoverage constructor
        /// </summary>
        /// <param name="policy"></param>
        /// <param name="iRateYears"></param>
        public TaxCoverage(TaxPolicy policy, int iRateYears)
        {
            Policy      = policy;
            NPRRates    = new double[iRateYears];
            NSPRates    = new double[iRateYears];
            ETPs        = new List<TaxETP>(iRateYears);
        }
    }
}
