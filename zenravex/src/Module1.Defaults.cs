/*
 * Default routines for document variables: each Default setter writes through the pointer it
 * receives, and none reads the document pointer. Scalar setters overwrite unconditionally except
 * DefaultCommissionReportYN, which only replaces the 254 marker. Array setters fill a fixed count,
 * while DefaultPercentSplit and ResetUnsetIntArray only replace marker entries.
 * SetWithdrawalColumn and SetAmountColumn rebuild one 106-entry column around the range
 * iStart..iEnd. MakeReportName copies a name and turns its first underscore into a space. The two
 * spreadsheet methods forward to other overloads.
 */
using NISetLib;
using ElroFen;
using System.Runtime.InteropServices;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// 254 (0xFE) is the byte marker that DefaultCommissionReportYN tests for, and many byte
        /// setters here write it.
        /// </summary>
        internal static unsafe void DefaultHiddenChar(NISDocument_s* spCurrentNISDocument, byte* VP_vcHidden)
        {
            *VP_vcHidden = 254;
        }
        /// <summary>
        /// -999999999999.0 + 1.0 is -999999999998.0, the same double that DefaultPercentSplit
        /// compares against and DefaultSolveWithdrawalAmount writes as a literal.
        /// </summary>
        internal static unsafe void DefaultHiddenDouble(NISDocument_s* spCurrentNISDocument, double* VP_vdHidden)
        {
            *VP_vdHidden = -999999999999.0 + 1.0;
        }
        internal static unsafe void DefaultHideDouble(NISDocument_s* spCurrentNISDocument, double* VP_vdHide)
        {
            *VP_vdHide = -999999999999.0 + 1.0;
        }
        /// <summary>
        /// -32768 is the lowest value a short can hold.
        /// </summary>
        internal static unsafe void DefaultHideShort(NISDocument_s* spCurrentNISDocument, short* VP_viHide)
        {
            *VP_viHide = -32768;
        }
        internal static unsafe void DefaultHideChar(NISDocument_s* spCurrentNISDocument, byte* VP_vcHide)
        {
            *VP_vcHide = 254;
        }
        internal static unsafe void DefaultShowChar(NISDocument_s* spCurrentNISDocument, byte* VP_vcShow)
        {
            *VP_vcShow = 65;
        }
        /// <summary>
        /// Rebuilds one column of doubles indexed 0 through 105. Everything outside iStart..iEnd is
        /// zeroed, then zeros inside the range are filled from the edges. Leading zeros take the
        /// first nonzero value and trailing zeros take the last one; a range with no nonzero value
        /// is filled with dAmount. Interior zeros between nonzero entries stay zero. Example:
        /// iStart 2, iEnd 6, entries 2..6 = 0,0,5,0,7, dAmount 9: entries 2 and 3 become 5, there
        /// are no trailing zeros, and the result is 5,5,5,0,7.
        /// </summary>
        internal static unsafe void SetWithdrawalColumn(double* dpColumn, double dAmount, short iStart, short iEnd)
        {
            // Zeroes indices 0 to iStart - 1; with iStart 0 the count is zero and nothing changes.
            FillWithZeroN(dpColumn, iStart);
            // The address iEnd * 8 + 8 bytes past the base is element iEnd + 1, since each double
            // is 8 bytes; clearing 105 - iEnd entries from there reaches index 105.
            FillWithZeroN((double*)(iEnd * 8 + (int)dpColumn + 8), (short)(105 - iEnd));
            short iSeek;
            double ddValue = 0;
            double ddFill = dAmount;
            // The forward scan stops at the first nonzero entry; if there is none, iSeek ends at
            // iEnd + 1.
            for (iSeek = iStart; iSeek <= iEnd; iSeek++)
            {
                ddValue = dpColumn[iSeek];
                if (ddValue != 0)
                {
                    break;
                }
            }
            if (iSeek <= iEnd)
            {
                ddFill = ddValue;
            }
            // Fills the iSeek - iStart leading entries. When no entry was nonzero, this covers the
            // whole range with dAmount, so the backward scan then finds dAmount unless dAmount is
            // 0.
            FillWithN((double*)(iStart * 8 + (int)dpColumn), ddFill, (short)(iSeek - iStart));
            ddFill = dAmount;
            // ddFill is reset to dAmount first, so the trailing fill does not inherit the leading
            // value; the backward scan from iEnd finds the last nonzero entry.
            for (iSeek = iEnd; iSeek >= iStart; iSeek--)
            {
                ddValue = dpColumn[iSeek];
                if (ddValue != 0)
                {
                    break;
                }
            }
            if (iSeek >= iStart)
            {
                ddFill = ddValue;
            }
            // Fills the iEnd - iSeek entries after the last nonzero one; the count is zero when
            // entry iEnd is itself nonzero.
            FillWithN((double*)(iSeek * 8 + (int)dpColumn + 8), ddFill, (short)(iEnd - iSeek));
        }
        /// <summary>
        /// Sets elements 0 through 50, 51 in all, to 1000100.0.
        /// </summary>
        internal static unsafe void DefaultHighValueArray(NISDocument_s* spCurrentNISDocument, double* _VAR)
        {
            short i = 0;
            do
            {
                _VAR[i] = 1000100.0;

                i = (short)(i + 1);
            }
            while (i < 51);
        }

        internal static unsafe void DefaultSSShowJointAge(NISDocument_s* spCurrentNISDocument, short* VP_viSSShowJointAge)
        {
            *VP_viSSShowJointAge = 0;
        }
        internal static unsafe void DefaultRecalculatePending(NISDocument_s* spCurrentNISDocument, short* VP_viRecalculatePending)
        {
            *VP_viRecalculatePending = 1;
        }
        internal static unsafe void DefaultLoanAmountCustom(NISDocument_s* spCurrentNISDocument, byte* VP_bcLoanAmountCustom)
        {
            *VP_bcLoanAmountCustom = 254;
        }
        internal static unsafe void DefaultPersDividendCustom(NISDocument_s* spCurrentNISDocument, byte* VP_bcPersDividendCustom)
        {
            *VP_bcPersDividendCustom = 254;
        }
        /// <summary>
        /// Only elements still holding the -999999999998.0 marker change: element 0 becomes 100 and
        /// elements 1 to 3 become 0, while set elements are kept. Example: {marker, 40, marker,
        /// marker} becomes {100, 40, 0, 0}.
        /// </summary>
        internal static unsafe void DefaultPercentSplit(NISDocument_s* spCurrentNISDocument, double* _VAR)
        {
            short i = 0;
            do
            {
                double* pdElement = _VAR + i;
                if (*pdElement == (-999999999999.0 + 1.0))
                {
                    *pdElement = (i == 0) ? 100.0 : 0;
                }

                i = (short)(i + 1);
            }
            while (i < 4);
        }

        internal static unsafe void DefaultIRWDAmountOption(NISDocument_s* spCurrentNISDocument, ushort* VP_voIR_WDAmountOption)
        {
            *VP_voIR_WDAmountOption = 0x1;
        }
        internal static unsafe void DefaultBaseProduct(NISDocument_s* spCurrentNISDocument, ushort* VP_voBaseProduct)
        {
            *VP_voBaseProduct = 0x1;
        }
        internal static unsafe void DefaultAltDivScale1YN(NISDocument_s* spCurrentNISDocument, byte* VP_vcAltDivScale1YN)
        {
            *VP_vcAltDivScale1YN = 66;
        }
        internal static unsafe void DefaultUnderwritingReportYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcUnderwritingReportYN)
        {
            *VP_vcUnderwritingReportYN = 66;
        }

        /// <summary>
        /// Unlike the neighbouring setters, this keeps any existing value and only replaces the
        /// 0xFE marker.
        /// </summary>
        internal static unsafe void DefaultCommissionReportYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcCommissionReportYN)
        {
            if (*VP_vcCommissionReportYN == 0xFE)
            {
                *VP_vcCommissionReportYN = 65;
            }
        }
        internal static unsafe void DefaultColFontSize(NISDocument_s* spCurrentNISDocument, short* VP_viColFontSize)
        {
            *VP_viColFontSize = 90;
        }
        internal static unsafe void DefaultReportWidth(NISDocument_s* spCurrentNISDocument, short* VP_viReportWidth)
        {
            *VP_viReportWidth = 100;
        }
        /// <summary>
        /// The four code-array setters differ only in count: 1000, 10, 25 and 25 ushort entries,
        /// each set to 0xFFFE.
        /// </summary>
        internal static unsafe void DefaultCodeArray1000(NISDocument_s* spCurrentNISDocument, ushort* _VAR)
        {
            FillWithN(_VAR, 0xFFFE, (short)1000);
        }
        internal static unsafe void DefaultCodeArray10(NISDocument_s* spCurrentNISDocument, ushort* _VAR)
        {
            FillWithN(_VAR, 0xFFFE, 10);
        }
        internal static unsafe void DefaultCodeArray25A(NISDocument_s* spCurrentNISDocument, ushort* _VAR)
        {
            FillWithN(_VAR, 0xFFFE, 25);
        }
        internal static unsafe void DefaultCodeArray25B(NISDocument_s* spCurrentNISDocument, ushort* _VAR)
        {
            FillWithN(_VAR, 0xFFFE, (short)25);
        }
        /// <summary>
        /// The three date and year setters copy the value a global holds at the moment of the call.
        /// </summary>
        internal static unsafe void DefaultDateCompiled(NISDocument_s* spCurrentNISDocument, int* VP_DateCode36926)
        {
            *VP_DateCode36926 = glDateCompiled;
        }
        internal static unsafe void DefaultJulianSystemDate(NISDocument_s* spCurrentNISDocument, int* VP_JulianSystemDate)
        {
            *VP_JulianSystemDate = glJulianSystemDate;
        }
        internal static unsafe void DefaultSystemYear(NISDocument_s* spCurrentNISDocument, short* VP_viSystemYear)
        {
            *VP_viSystemYear = giSystemYear;
        }
        /// <summary>
        /// FillWith is given no count, so that helper decides how many elements receive the value.
        /// </summary>
        internal static unsafe void DefaultUnsetDoubleArray(NISDocument_s* spCurrentNISDocument, double* _VAR)
        {
            FillWith(_VAR, -100000000000000.0);
        }
        internal static unsafe void DefaultAgentFieldsDisabled(NISDocument_s* spCurrentNISDocument, byte* VP_vcAgentFieldsDisabled)
        {
            *VP_vcAgentFieldsDisabled = 66;
        }

        /// <summary>
        /// The answer depends only on uStdColumn, so every row of a column gives the same result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool SpreadsheetInputCell(ushort uStdColumn, short row)
        {
            return SpreadsheetInputColumn(uStdColumn);
        }

        /// <summary>
        /// Forwards to the five-argument overload with true as the last argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool SpreadsheetValidate(short iRow, ushort uStdColumn, double* dpValue, double dOldValue)
        {
            return SpreadsheetValidate(iRow, uStdColumn, dpValue, dOldValue, true);
        }
        /// <summary>
        /// Follows the same steps as SetWithdrawalColumn: zero outside iStart..iEnd, then fill
        /// leading zeros with the first nonzero entry and trailing zeros with the last, or the
        /// whole range with dAmount if every entry is zero.
        /// </summary>
        internal static unsafe void SetAmountColumn(double* dpColumn, double dAmount, short iStart, short iEnd)
        {
            FillWithZeroN(dpColumn, iStart);
            FillWithZeroN((double*)(iEnd * 8 + (int)dpColumn + 8), (short)(105 - iEnd));
            short iSeek;
            double ddValue = 0;
            double ddFill = dAmount;
            for (iSeek = iStart; iSeek <= iEnd; iSeek++)
            {
                ddValue = dpColumn[iSeek];
                if (ddValue != 0)
                {
                    break;
                }
            }
            if (iSeek <= iEnd)
            {
                ddFill = ddValue;
            }
            FillWithN((double*)(iStart * 8 + (int)dpColumn), ddFill, (short)(iSeek - iStart));
            ddFill = dAmount;
            for (iSeek = iEnd; iSeek >= iStart; iSeek--)
            {
                ddValue = dpColumn[iSeek];
                if (ddValue != 0)
                {
                    break;
                }
            }
            if (iSeek >= iStart)
            {
                ddFill = ddValue;
            }
            FillWithN((double*)(iSeek * 8 + (int)dpColumn + 8), ddFill, (short)(iEnd - iSeek));
        }
        /// <summary>
        /// Copies cpSource, including its terminating zero, into cpDest, then replaces only the
        /// first underscore with a space; for example "Ledger_Summary_A" becomes "Ledger
        /// Summary_A". cpDest must have room for the whole source string.
        /// </summary>
        internal static unsafe void MakeReportName(byte* cpDest, byte* cpSource)
        {
            byte* cpCsr = cpSource;
            char cChar;
            // iDiff is the byte distance from source to destination, so cpCsr[iDiff] is the
            // destination byte that matches the source byte at cpCsr.
            int iDiff = (int)cpDest - (int)cpSource;
            // The loop tests after copying, so the terminating zero is copied too.
            do
            {
                cChar = (char)*cpCsr;
                cpCsr[iDiff] = (byte)cChar;
                cpCsr++;
            }
            while (cChar != 0);
            // strchr searches the copy, so a source without an underscore leaves the copy as it
            // was.
            cpDest = strchr(cpDest, 0x5F);
            if (cpDest != null)
            {
                *cpDest = 0x20;
            }
        }
        /// <summary>
        /// Checks six ints and turns each -1 into 0, leaving other values as they are.
        /// </summary>
        internal static unsafe void ResetUnsetIntArray(NISDocument_s* spCurrentNISDocument, int* _VAR)
        {
            short i = 0;
            do
            {
                int* piElement = _VAR + i;
                if (*piElement == -1)
                {
                    *piElement = 0;
                }

                i = (short)(i + 1);
            }
            while (i < 6);
        }
        /// <summary>
        /// DefaultCharArray1 through DefaultCharArray6 are identical: each sets six bytes to 254.
        /// </summary>
        internal static unsafe void DefaultCharArray1(NISDocument_s* spCurrentNISDocument, byte* _VAR)
        {
            short i = 0;
            do
            {
                _VAR[i] = 254;

                i = (short)(i + 1);
            }
            while (i < 6);
        }
        internal static unsafe void DefaultApplicantRatingYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcApplicantRatingYN)
        {
            *VP_vcApplicantRatingYN = 254;
        }
        internal static unsafe void DefaultApplicantRating(NISDocument_s* spCurrentNISDocument, byte* VP_bcApplicantRating)
        {
            *VP_bcApplicantRating = 254;
        }
        internal static unsafe void DefaultGIOYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcGIOYN)
        {
            *VP_vcGIOYN = 254;
        }
        internal static unsafe void DefaultGIOAvailable(NISDocument_s* spCurrentNISDocument, byte* VP_vcGIOAvailable)
        {
            *VP_vcGIOAvailable = 65;
        }
        internal static unsafe void DefaultBusinessGIOYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcBusinessGIOYN)
        {
            *VP_vcBusinessGIOYN = 254;
        }
        internal static unsafe void DefaultCharArray2(NISDocument_s* spCurrentNISDocument, byte* _VAR)
        {
            short i = 0;
            do
            {
                _VAR[i] = 254;

                i = (short)(i + 1);
            }
            while (i < 6);
        }
        internal static unsafe void DefaultCharArray3(NISDocument_s* spCurrentNISDocument, byte* _VAR)
        {
            short i = 0;
            do
            {
                _VAR[i] = 254;

                i = (short)(i + 1);
            }
            while (i < 6);
        }
        internal static unsafe void DefaultCharArray4(NISDocument_s* spCurrentNISDocument, byte* _VAR)
        {
            short i = 0;
            do
            {
                _VAR[i] = 254;

                i = (short)(i + 1);
            }
            while (i < 6);
        }
        internal static unsafe void DefaultCharArray5(NISDocument_s* spCurrentNISDocument, byte* _VAR)
        {
            short i = 0;
            do
            {
                _VAR[i] = 254;

                i = (short)(i + 1);
            }
            while (i < 6);
        }
        internal static unsafe void DefaultCharArray6(NISDocument_s* spCurrentNISDocument, byte* _VAR)
        {
            short i = 0;
            do
            {
                _VAR[i] = 254;

                i = (short)(i + 1);
            }
            while (i < 6);
        }
        internal static unsafe void DefaultSpouseRiderYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcSpouseRiderYN)
        {
            *VP_vcSpouseRiderYN = 254;
        }
        internal static unsafe void DefaultSpouseRiderAutoIncreaseYN(NISDocument_s* spCurrentNISDocument, byte* VP_vcSpouseRiderAutoIncreaseYN)
        {
            *VP_vcSpouseRiderAutoIncreaseYN = 254;
        }
        internal static unsafe void DefaultSpouseRiderAvailable(NISDocument_s* spCurrentNISDocument, byte* VP_vcSpouseRiderAvailable)
        {
            *VP_vcSpouseRiderAvailable = 65;
        }
        internal static unsafe void DefaultInvalidRiderNames(NISDocument_s* spCurrentNISDocument, byte* VP_lcInvalidRiderNames)
        {
            *VP_lcInvalidRiderNames = 254;
        }
        internal static unsafe void DefaultLegalProblems(NISDocument_s* spCurrentNISDocument, int* VP_vlLegalProblems)
        {
            *VP_vlLegalProblems = 0;
        }


        internal static unsafe void DefaultOffsetSolve(NISDocument_s* spCurrentNISDocument, short* VP_viOffsetSolve)
        {
            *VP_viOffsetSolve = 1;
        }

        internal static unsafe void DefaultFASolvePremiumMax(NISDocument_s* spCurrentNISDocument, double* VP_vdFASolvePremiumMax)
        {
            *VP_vdFASolvePremiumMax = 100000000;
        }

        internal static unsafe void DefaultMarginalTaxRateCustomYN(NISDocument_s* spCurrentNISDocument, ushort* VP_voMarginalTaxRateCustomYN)
        {
            *VP_voMarginalTaxRateCustomYN = 0;
        }

    }
}
