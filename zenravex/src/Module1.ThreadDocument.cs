/*
 * Passes the document pointer to SetTlsPointer under index 0 for the calling thread.
 */
using System.Collections.Concurrent;
using NISetLib;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void SetThreadCurrentNISDocument(NISDocument_s* spData)
        {
            SetTlsPointer(0, spData);
        }
    }
}
