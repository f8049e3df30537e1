/*
 * DoPendingVarDirty hands a nonzero pending index from the thread's current document to
 * VarDirtyInternal. GetInputLanguage reads the input language of a given document or of the
 * current one. GetVarElementCount multiplies a variable's dimensions.
 */
using System;
using NISetLib;
using NSCommon;
using NSEngine;
using ElroFen;
using NSLibrC;

namespace zenravex
{
    internal unsafe partial class Module1
    {

        internal static unsafe void DoPendingVarDirty()
        {
            uint uPendingIndex = 0;
            NISDocument_s* spCurrentNISDocument = GetThreadCurrentNISDocument();
            uPendingIndex = (uint)(spCurrentNISDocument->viPendingVarDirty);
            // Zero means nothing is pending; the field is not cleared here.
            if (uPendingIndex != 0)
            {
                VarDirtyInternal(spCurrentNISDocument, uPendingIndex);
            }
        }
        internal static unsafe ushort GetInputLanguage()
        {
            return ThGetInputLanguage(GetThreadCurrentNISDocument());
        }
        internal static unsafe ushort GetInputLanguage(NISDocument_s* spCurrentNISDocument)
        {
            return ThGetInputLanguage(spCurrentNISDocument);
        }

        internal static unsafe uint GetVarElementCount(sVar_s* spVar)
        {
            byte cType = spVar->Type;
            // The top three bits of Type give the dimension count, 0 to 7, and the low four bits
            // give the primary type.
            ushort usNumberOfDimensions = (ushort)(cType >> 5);

            uint uProduct = 1;
            if (usNumberOfDimensions > 0)
            {
                // Dimension sizes are ushorts starting 10 bytes into the record, and for primary
                // types 13 and 14 the first one is skipped. Example: dimensions 3 and 4 give 12,
                // but with type 14 only the 4 counts; no dimensions give 1.
                ushort* pusDimension = (ushort*)((int)spVar + 10);
                byte cPrimaryType = (byte)(cType & 0x0F);
                if ((cPrimaryType == 14) || (cPrimaryType == 13))
                {
                    pusDimension = pusDimension + 1;
                    usNumberOfDimensions--;
                }
                if (usNumberOfDimensions > 0)
                {
                    do
                    {
                        uProduct = *pusDimension * uProduct;
                        pusDimension = pusDimension + 1;
                        usNumberOfDimensions--;
                    } while (usNumberOfDimensions != 0);
                }
            }
            return uProduct;
        }
    }

}
