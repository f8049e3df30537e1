/*
 * Copies a zero-terminated byte string into a 128-byte fixed buffer with strcpy_s and returns
 * strcpy_s's error code.
 */
using NISetLib;
using NSCommon;
using NSEngine;
using NSOutput;
using ElroFen;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe int CopyToBuffer128(FixedString128* _Destination, byte* _Source)
        {
            return strcpy_s((byte*)_Destination, 128, _Source);
        }
    }
}
