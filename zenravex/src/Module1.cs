/*
 * Mixed helpers: an exit-handler registration for MemMapAtExit, select-period age and duration
 * arithmetic, a rating-code narrowing, several default setters and a strrchr forwarder.
 */
namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void RegisterMemMapExitHandler()
        {
            _atexit_m(&MemMapAtExit);
        }

        /// <summary>
        /// Inside the select period the issue age is kept; past it, the age grows by the years
        /// beyond the period. Example: issue age 40 with period 15 gives 45 at duration 20 and 40
        /// at duration 10.
        /// </summary>
        internal static int SelectAdjustedAge(short iIssueAge, short iDuration, short iPeriodSelect)
        {
            if (iDuration <= iPeriodSelect)
            {
                return iIssueAge;
            }
            else
            {
                return iIssueAge - iPeriodSelect + iDuration;
            }
        }
        /// <summary>
        /// Returns the smaller of duration and select period, so a duration of 20 with a period of
        /// 15 gives 15.
        /// </summary>
        internal static short SelectDuration(short iDuration, short iPeriodSelect)
        {
            if (iDuration > iPeriodSelect)
            {
                return (short)(iPeriodSelect);
            }
            else
            {
                return (short)(iDuration);
            }
        }
        /// <summary>
        /// The cast keeps the low 16 bits, so 0x10005 gives 5.
        /// </summary>
        internal static short GetRatingCode(uint oRating)
        {
            return (short)oRating;
        }
        internal static unsafe void DefaultMaxEnhProtectionBasicAmount(NISDocument_s* spCurrentNISDocument, double* VP_vdMaxEnhProtectionBasicAmount)
        {
            *VP_vdMaxEnhProtectionBasicAmount = 10000000.0;
        }
        /// <summary>
        /// FundCalc(1, 5, 0) runs only when CheckForLegalCase(0, 264, 0) returns 0; the output
        /// pointer is not written here.
        /// </summary>
        internal static unsafe void CalcMaxEnhEnhancementAmountLife(NISDocument_s* spCurrentNISDocument, double* VP_vdMaxEnhEnhancementAmountLife)
        {
            if (CheckForLegalCase(0, 264, 0) == 0) FundCalc(1, 5, 0);
        }
        internal static unsafe void DefaultDividendsOnDepositRate(NISDocument_s* spCurrentNISDocument, double* VP_vdDividendsOnDepositRate)
        {
            *VP_vdDividendsOnDepositRate = 2.25;
        }
        internal static unsafe void DefaultReturnEDOYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcReturnEDOYN)
        {
            *VP_vcReturnEDOYN = 254;
        }
        /// <summary>
        /// -999999999998.0 is the same value that other setters write as -999999999999.0 + 1.0.
        /// </summary>
        internal static unsafe void DefaultSolveWithdrawalAmount(NISDocument_s* spCurrentNISDocument, double* VP_vdSolveWithdrawalAmount)
        {
            *VP_vdSolveWithdrawalAmount = -999999999998.0;
        }
        internal static unsafe void DefaultSolveLoanAmount(NISDocument_s* spCurrentNISDocument, double* VP_vdSolveLoanAmount)
        {
            *VP_vdSolveLoanAmount = -999999999999.0 + 1.0;
        }
        internal static unsafe byte* strrchr(byte* _String, int _Ch)
        {
            return NativeStrRChr(_String, _Ch);
        }

    }

}
