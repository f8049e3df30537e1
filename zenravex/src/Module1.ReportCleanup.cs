/*
 * DoReportFileCleanup returns true unless trace flag 0x2000000 is set. DoSpecialBreak and
 * validate_custom_print have empty bodies, so calls to them return without effect.
 */
using NISetLib;
using NSCommon;
using System.Runtime.InteropServices;
using NSEngine;
using NSLibrC;
using NSOutput;
using NSGUIOutput;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool DoReportFileCleanup()
        {
            return (glTraceFlags & 0x2000000) == 0;
        }

        internal static void DoSpecialBreak()
        {
        }
        internal static unsafe void validate_custom_print(byte* cpBlockName)
        {

        }
    }

}
