/*
 * Maps generic-text names to their ANSI or multibyte forms: MessageBox calls MessageBoxA, _tcsicmp
 * calls _mbsicmp and _tcsrchr calls _mbsrchr. RegisterExtraFunctionsExitHandler registers
 * ExtraFunctionsAtExit as an exit handler through _atexit_m.
 */
using NISetLib;

using NSEngine;
using Microsoft.Win32;
using System.Web;
using System.Security.Principal;
using NSOutput;
using NSReportEngine;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe int MessageBox(HWND__* hWnd, byte* lpText, byte* lpCaption, uint uType)
        {
            return MessageBoxA(hWnd, lpText, lpCaption, uType);
        }

        internal static unsafe int _tcsicmp(byte* _String1, byte* _String2)
        {
            return _mbsicmp(_String1, _String2);
        }
        internal static unsafe byte* _tcsrchr(byte* _S, uint _C)
        {
            return _mbsrchr(_S, _C);
        }
        internal static unsafe void RegisterExtraFunctionsExitHandler()
        {
            _atexit_m(&ExtraFunctionsAtExit);
        }
    }

}
