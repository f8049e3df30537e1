/*
 * IsFactoryDefinedSelection returns 0 for any name. MessageInvalidDate calls MessageInvalidDOB
 * whether or not bReference is set. The two-flag InitFieldsUSR runs the parameterless version and
 * returns 0 whatever the flags are.
 */
using System.Collections.Concurrent;
using System.Diagnostics.Eventing.Reader;
using System.Reflection.Emit;
using NISetLib;
using NSEngine;
using NSLibrC;
using System.Runtime.InteropServices;
using NSCommon;
using Tools;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe short IsFactoryDefinedSelection(byte* cpSelectionName)
        {
            return 0;
        }

        internal static void MessageInvalidDate(short iFld, VarUseInstance_s* spVarUse)
        {
            // spVarUse is dereferenced, so it must not be null.
            if (spVarUse->bReference != 0)
                MessageInvalidDOB();
            else
                MessageInvalidDOB();
        }

        internal static short InitFieldsUSR([MarshalAs(UnmanagedType.U1)] bool bBin, [MarshalAs(UnmanagedType.U1)] bool bObsoleteCase)
        {
            InitFieldsUSR();
            return 0;
        }
    }
}
