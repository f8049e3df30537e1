using System;

namespace CyreTix
{
    /// <summary>
    /// TaxETP represents an ETP for a coverage. For non-increasing and non-level policy, Rates and RateIfRedated are for calculating
    /// the cost of insurance while for increasing and level policy, Amount and Benchmark are for calculating NAAR.
    /// </summary>
    public class TaxETP
    {
        public DateTime   IssueDate;                // Issue date                   [from ETP data file]
        public decimal    InitialAmount;            // ETP initial amount           [from ETP data file]
	    public int    InitialAge;	                // Initial age                  [from ETP data file]

	    public DateTime   CurrentDate;              // Current date                 [system current date]
	    public int    CurrentAge;	                // Current age                  [attained current date] - (3 - InitialAge)
        public int    DurationOffset;               // Duration offset              [CurrentAge - InitialAge]

        public double[]   Rates;                    // COI rates per year           [1 + # of years from issue date to illustration end date]
        public double[]   RatesIfRedated;           // COI rate per year if redated [1 + # of years from issue date to illustration end date]

        public decimal    Amount;                   // Calculated ETP for current date
        public decimal    Benchmark;                // Benchmark premium            [for increasing and level policy]
	
        public TaxETP(int iRateYears)
        {
            Rates            = new double[iRateYears];
            RatesIfRedated   = new double[iRateYears];
        }
    }
}
