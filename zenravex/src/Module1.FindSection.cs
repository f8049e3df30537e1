/*
 * Reads lines from fpFile until one starts with a bracketed header matching cpSection, adding one
 * to *upLine for each line read. The name is compared byte by byte and case-sensitively, and ']'
 * must follow it at once. With bTruncateAtDot, only the part before the first dot is compared, so
 * "Rates.2" matches "[Rates]". A match returns true with the header line left in cpBuffer; end of
 * file returns false.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;

namespace zenravex
{
    internal unsafe partial class Module1
    {

        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool FindSection(tagFile* fpFile, byte* cpSection, ushort* upLine, byte* cpBuffer, short iBufferSize, [MarshalAs(UnmanagedType.U1)] bool bTruncateAtDot)
        {
            byte bValue;
            byte bPattern;
            byte* cpLast;
            // Finds the terminating zero by hand; an empty name leaves cpCounter at cpSection and
            // the length at 0.
            byte* cpCounter = cpSection;
            if (*cpSection != 0)
            {
                do
                {
                    cpCounter = cpCounter + 1;
                }
                while (*((byte*)cpCounter) != 0);
            }
            uint uLengthOfSection = (uint)(((int)cpCounter) - ((int)cpSection));
            if (bTruncateAtDot)
            {
                cpLast = _mbschr(cpSection, 0x2E);
                if (cpLast != null)
                {
                    uLengthOfSection = (uint)(((int)cpLast) - ((int)cpSection));
                }
            }
            byte* cpToSearch;
            while (NSfgets(cpBuffer, iBufferSize, fpFile) != null)
            {
                // *upLine is only incremented, never reset, so the caller sets its starting value.
                upLine[0] = (ushort)(upLine[0] + 1);
                if (*cpBuffer == '[')
                {
                    cpToSearch = cpSection;
                    cpCounter = cpBuffer + 1;
                    uint uCharsChecked = uLengthOfSection;
                    bool bMatch = true;
                    // A zero length skips the comparison, so an empty name matches a line that
                    // begins "[]".
                    if (uLengthOfSection != 0)
                    {
                        bValue = *cpCounter;
                        bPattern = *cpSection;
                        int iSrcOffset = (int)cpBuffer + 1 - (int)cpSection;
                        while (true)
                        {
                            if (bValue != bPattern)
                            {
                                bMatch = false;
                                break;
                            }
                            if (uCharsChecked == 1)
                            {
                                break;
                            }
                            uCharsChecked--;
                            cpToSearch = cpToSearch + 1;
                            bValue = *(byte*)(iSrcOffset + cpToSearch);
                            bPattern = *cpToSearch;
                        }
                    }
                    // Requiring ']' right after the compared length rejects longer names, such as
                    // "[RatesX]" when looking for "Rates".
                    if (bMatch && cpBuffer[(int)uLengthOfSection + 1] == ']') return true;
                }
            }
            return false;
        }
    }

}
