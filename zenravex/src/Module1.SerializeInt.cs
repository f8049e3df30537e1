/*
 * Serializes an int array as a count followed by its raw 4-byte elements, with the low bit of
 * ar->m_nMode choosing store or load. SerializeIntElements moves the data in chunks of at most
 * 536870911 elements. It throws when a buffer is null with a nonzero count or when a read comes up
 * short.
 */
using NISetLib;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void SerializeIntArray(CIntArray* pArray, CArchive* ar)
        {
            if ((ar->m_nMode & 1) == 0)
            {
                ArchiveWriteCount(ar, (uint)pArray->m_nCount);
            }
            else
            {
                // On load, the array is resized to the stored count before any element is read.
                // m_pElements and m_nCount are read only after the resize, so the elements land in
                // the resized buffer.
                uint nOldCount = (uint)ArchiveReadCount(ar);
                SetIntArraySize(pArray, (int)nOldCount, -1);
            }
            SerializeIntElements(ar, pArray->m_pElements, pArray->m_nCount);
        }
        internal static unsafe void SerializeIntElements(CArchive* ar, int* pElements, int nCount)
        {
            if (nCount != 0 && pElements == null)
            {
                AfxThrowInvalidArgException();
            }
            if ((ar->m_nMode & 1) == 0)
            {
                uint uElCount = (uint)nCount;
                int* pEl = pElements;
                if (uElCount > 0)
                {
                    do
                    {
                        uint uWriteCount;
                        // 536870911 * 4 is 2147483644, the largest multiple of 4 below 2^31, so
                        // each chunk's byte count fits.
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
                        pEl = (int*)(4 * ((int)uWriteCount) + (int)pEl);
                    }
                    while (uElCount > 0);
                }
            }
            else
            {
                uint uElCount = (uint)nCount;
                int* pEl = pElements;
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
                        // Fewer bytes than requested raises an archive exception with code 3.
                        if (ArchiveRead(ar, pEl, uBytesToRead) != uBytesToRead)
                        {
                            AfxThrowArchiveException(3, 0);
                        }
                        uElCount -= uReadCount;
                        pEl = (int*)(4 * ((int)uReadCount) + (int)pEl);
                    }
                    while (uElCount > 0);
                }
            }
        }
    }

}
