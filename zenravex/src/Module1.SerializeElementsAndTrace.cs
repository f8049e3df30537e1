/*
 * Moves raw 4-byte elements between memory and an MFC-style archive, and adds small stream and
 * string helpers. The low bit of ar->m_nMode picks the direction: clear stores, set loads. Both
 * serializers throw for a null buffer with a nonzero count, do nothing for a zero count, and move
 * data in chunks. InitTraceStream points gfpTrace at the C runtime's standard error stream.
 */
using NISetLib;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// Elements move in chunks of at most 536870911, so the byte count 4 * n stays below 2^31.
        /// Example: 600000000 elements are written as 536870911 and then 63129089.
        /// </summary>
        internal static unsafe void SerializeUIntElements(CArchive* ar, uint* pElements, int nCount)
        {
            if (nCount != 0 && pElements == null)
            {
                AfxThrowInvalidArgException();
            }
            if ((ar->m_nMode & 1) == 0)
            {
                uint uElCount = (uint)nCount;
                uint* pEl = pElements;
                if (uElCount > 0)
                {
                    do
                    {
                        uint uWriteCount;
                        if (uElCount >= 536870911)
                        {
                            uWriteCount = 536870911;
                        }
                        else
                        {
                            uWriteCount = uElCount;
                        }
                        ArchiveWrite(ar, pEl, 4 * uWriteCount);
                        uElCount -= uWriteCount;
                        // Advances the cursor by 4 * uWriteCount bytes, the size of the chunk just
                        // written.
                        pEl = (uint*)(4 * ((int)uWriteCount) + (int)pEl);
                    }
                    while (uElCount > 0);
                }
            }
            else
            {
                uint uElCount = (uint)nCount;
                uint* pEl = pElements;
                if (uElCount > 0)
                {
                    do
                    {
                        uint uReadCount;
                        if (uElCount >= 536870911)
                        {
                            uReadCount = 536870911;
                        }
                        else
                        {
                            uReadCount = uElCount;
                        }
                        uint uBytesToRead = 4 * uReadCount;
                        // A read that returns fewer bytes than requested raises
                        // AfxThrowArchiveException(3, 0), so a partial array is not returned
                        // silently.
                        if (ArchiveRead(ar, pEl, uBytesToRead) != uBytesToRead)
                        {
                            AfxThrowArchiveException(3, 0);
                        }
                        uElCount -= uReadCount;
                        pEl = (uint*)(4 * ((int)uReadCount) + (int)pEl);
                    }
                    while (uElCount > 0);
                }
            }
        }
        /// <summary>
        /// Uses the same chunked store and load as SerializeUIntElements, but each element is a
        /// pointer moved as 4 raw bytes: the address value itself is stored, not the data it points
        /// to.
        /// </summary>
        internal static unsafe void SerializePointerElements(CArchive* ar, byte** pElements, int nCount)
        {
            if (nCount != 0 && pElements == null)
            {
                AfxThrowInvalidArgException();
            }
            if ((ar->m_nMode & 1) == 0)
            {
                uint uElCount = (uint)nCount;
                byte** pEl = pElements;
                if (uElCount > 0)
                {
                    do
                    {
                        uint uWriteCount;
                        if (uElCount >= 536870911)
                        {
                            uWriteCount = 536870911;
                        }
                        else
                        {
                            uWriteCount = uElCount;
                        }
                        ArchiveWrite(ar, pEl, 4 * uWriteCount);
                        uElCount -= uWriteCount;
                        pEl = (byte**)(4 * ((int)uWriteCount) + (int)pEl);
                    }
                    while (uElCount > 0);
                }
            }
            else
            {
                uint uElCount = (uint)nCount;
                byte** pEl = pElements;
                if (uElCount > 0)
                {
                    do
                    {
                        uint uReadCount;
                        if (uElCount >= 536870911)
                        {
                            uReadCount = 536870911;
                        }
                        else
                        {
                            uReadCount = uElCount;
                        }
                        uint uBytesToRead = 4 * uReadCount;
                        if (ArchiveRead(ar, pEl, uBytesToRead) != uBytesToRead)
                        {
                            AfxThrowArchiveException(3, 0);
                        }
                        uElCount -= uReadCount;
                        pEl = (byte**)(4 * ((int)uReadCount) + (int)pEl);
                    }
                    while (uElCount > 0);
                }
            }
        }

        /// <summary>
        /// Generic-text alias for _mbschr.
        /// </summary>
        internal static unsafe byte* _tcschr(byte* _S, uint _C)
        {
            return _mbschr(_S, _C);
        }

        /// <summary>
        /// The body is empty, so this call does nothing.
        /// </summary>
        internal static unsafe void CNSExceptionDestructor(CNSException* pException)
        {
        }

        internal static unsafe void InitTraceStream()
        {
            // __acrt_iob_func(2) returns the runtime's stderr stream, so trace output goes to
            // standard error.
            gfpTrace = __acrt_iob_func(2);
        }
    }
}
