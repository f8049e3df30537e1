/*
 * FieldIsVisible returns true for every field number. NISTranslateEvent fetches the thread's
 * current document and returns 0 for every event. OpenNewMDICase only fetches that document.
 */
using NISetLib;
using NSEngine;
using ElroFen;
using NSPDFGenerator;
using System.Runtime.InteropServices;
using NSGUIOutput;
using NSOutput;
using NSCommon;
using Tools;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool FieldIsVisible(short iFld)
        {
            bool bFldVisible;
            bFldVisible = true;

            return bFldVisible;
        }
        internal static unsafe void OpenNewMDICase(byte* cpFile)
        {
            NISDocument_s* D=GetThreadCurrentNISDocument();
        }

        internal static unsafe int NISTranslateEvent(int iEvent, NSCommon.Response mpResponse)
        {
            NISDocument_s* D=GetThreadCurrentNISDocument();
            return 0;
        }
    }

}
