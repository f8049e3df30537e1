/*
 * Holds one policy's dates, money amounts, rates and test results as public fields with no
 * validation. The four computed properties turn the gap between EffectiveDate and either
 * CurrentDate or IllustrationStartDate into a policy year and month through TaxUtils.GetYear and
 * GetMonth. They therefore change as soon as those dates are set. The constructor only creates an
 * empty coverage list, and every other field starts at its type's default.
 */
using System;
using System.Collections.Generic;

namespace CyreTix
{
	public class TaxPolicy
	{
		public TaxPaymentMode PaymentMode;
		public TaxDeathBenefitType DBType;
		public TaxFaceAdjustmentType FaceAdjustmentType;
		public List<TaxCoverage> Coverages;
		public DateTime EffectiveDate;
		public DateTime CurrentDate;
		public DateTime NextMonthiversaryDate;
		public DateTime NextAnniversaryDate;
		public DateTime IllustrationStartDate;
		public decimal AFPrev1;
		public decimal AFPrev2;
		public decimal AFPrev3;
		public decimal AccountValue;
		public decimal AccountValuePrev;
		public decimal GuaranteedCashValue;
		public decimal SurrenderCharges;
		public decimal SideAccountValue;
		public decimal BaseCOI;
		public decimal TotalCOI;
		public int PaymentMonths;
		public decimal IneligibleCosts;
		public decimal ModalDeposit;
		public decimal AnnualDepositYTD;
		public decimal AnnualShelteredPremium;
		public decimal WithdrawalAmount;
		public decimal NCPIBeforeWithdrawal;
		public decimal ACBPrev1;
		public int YoungestAge;
		public double PremiumNetRate;

		public decimal AccumulatedMinPremium;
		public decimal AccumulatedMinBonusPremium;
		public decimal AccumulatedShelteredPremiumForLapseTest;
		public decimal AccumulatedShelteredPremiumForPremiumProtectorDB;
		public decimal AccumulatedWithdrawalsFromPolicy;
		public double IncentiveBonusRate;
		public double InterestRateFraction;
		public double DiscountRateFraction;
		public double TaxablePortion;
		public decimal AccountValueEOYProj;
		public decimal Benchmark;
		public decimal MaxExemptPremium;
		public decimal MaxTotalDeathBenefit;
		public double MaxBaseAmountPctIncrease;
		public decimal XferToSideAccount250Rule;
		public decimal XferToSideAccountDBLimit;
		public decimal XferToSideAccountMEP;
		public decimal XferToSideAccountExTest;
		public decimal XferToSideAccountTotal;
		public decimal XferFromSideAccountEOY;
		public decimal XferT5;
		public decimal NCPI;
		public decimal ACB;
		public decimal AF;
		/// <summary>
		/// The three test results start at Pass, which is also the zero value of TaxTestResult, so
		/// a test that never runs leaves a pass here.
		/// </summary>
		public TaxTestResult Result250Rule = TaxTestResult.Pass;
		public TaxTestResult ResultDBLimit = TaxTestResult.Pass;
		public TaxTestResult ResultExTest = TaxTestResult.Pass;
		public bool RedateETPs = false;

		/// <summary>
		/// A 1-based year: a CurrentDate 358 days after EffectiveDate still gives year 1, and one
		/// day later gives year 2.
		/// </summary>
		public int PolicyYear
		{
			get { return TaxUtils.GetYear(CurrentDate.Subtract(EffectiveDate)); }
		}

		/// <summary>
		/// A 0-based month within the policy year, taken from the same day count that PolicyYear
		/// uses.
		/// </summary>
		public int PolicyMonth
		{
			get { return TaxUtils.GetMonth(CurrentDate.Subtract(EffectiveDate)); }
		}

		public int IllustrationStartYear
		{
			get { return TaxUtils.GetYear(IllustrationStartDate.Subtract(EffectiveDate)); }
		}

		public int IllustrationStartMonth
		{
			get { return TaxUtils.GetMonth(IllustrationStartDate.Subtract(EffectiveDate)); }
		}

		public TaxPolicy()
		{
			// Starts with room for 10 coverages, but the list still grows past that.
			Coverages = new List<TaxCoverage>(10);
		}
	}
}
