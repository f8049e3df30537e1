/*
 * FatalError sounds the default beep and then ends the process through FatalAppExitA with the
 * given message. UpdateRuntimeAttributeList picks one of two AppData maps by direction, looks up
 * sEntry, and calls UpdateManagedVar for each name listed under it.
 */
using System.Collections.Generic;
using NISetLib;
using NSEngine;
using ElroFen;
using NSOutput;
using NSCommon;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Runtime.InteropServices.Expando;
using NSEvents;
using System.Windows.Forms;

namespace zenravex
{
    internal unsafe partial class Module1
    {

        internal static unsafe void FatalError(byte* pErrorMsg)
        {
            MessageBeep(0);
            // FatalAppExitA shows the message and terminates the process, so control does not come
            // back to the caller.
            FatalAppExitA(0, pErrorMsg);
        }

        internal static void UpdateRuntimeAttributeList(string sEntry, [MarshalAs(UnmanagedType.U1)] bool bVarToManaged)
        {
            List<string> sRuntimeUpdate = null;
            if (bVarToManaged)
            {
                if (ElroFen.AppData.VarToManagedUpdate.ContainsKey(sEntry))
                {
                    sRuntimeUpdate = ElroFen.AppData.VarToManagedUpdate[sEntry];
                }
            }
            else
            {
                if (ElroFen.AppData.ManagedToVarUpdate.ContainsKey(sEntry))
                {
                    sRuntimeUpdate = ElroFen.AppData.ManagedToVarUpdate[sEntry];
                }
            }
            // A name missing from the chosen map leaves the list null, and nothing is updated.
            if (sRuntimeUpdate != null)
            {
                for (int i = 0; i < sRuntimeUpdate.Count; i++)
                {
                    // Each listed name is updated in list order and in the same direction as the
                    // request.
                    UpdateManagedVar(sRuntimeUpdate[i], bVarToManaged);
                }
            }
        }
    }
}
