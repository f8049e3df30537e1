/*
 * MessageInvalidDOB shows error 4, and _tcscmp forwards to _mbscmp. EnableScreen returns true for
 * every box code except two, whose answer depends on CheckForLegalCase(0, -1, 0).
 */
using NISetLib;
using NSEngine;
using ElroFen;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml.EMMA;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static void MessageInvalidDOB()
        {
            ShowError(4, 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool EnableScreen(short iBox)
        {
            bool bEnable = true;
            switch (iBox)
            {
                case 0x4E21:
                    // Box 0x4E21 opens only when the result is 0; otherwise message 11 is shown.
                    bEnable = (CheckForLegalCase(0, -1, 0) == 0) ? true : false;
                    if (!bEnable)
                    {
                        ShowMessage(11);
                    }
                    break;
                case 0x4E22:
                    int iLegal = CheckForLegalCase(0, -1, 0);
                    // The mask passes only the results 0, 1, 4 and 5, and 4 is then excluded, so
                    // box 0x4E22 opens for 0, 1 or 5 and shows no message when refused.
                    if (iLegal != 4 && (iLegal & ~5) == 0)
                    {
                        bEnable = true;
                    }
                    else
                    {
                        bEnable = false;
                    }
                    break;
            }
            return bEnable;
        }
        internal static unsafe int _tcscmp(byte* _s1, byte* _s2)
        {
            return _mbscmp(_s1, _s2);
        }
    }

}
