/*
 * NSProfileBegin and NSProfileEnd bracket a timed region and act only while gbProfiling is set and
 * trace flag 2 is on. Begin puts a record whose next link is null at the head of gProfileListHead.
 */
using NSEngine;
using NISetLib;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void NSProfileBegin(nsprofile_t* spProfile)
        {
            if (gbProfiling && (glTraceFlags & 2u) != 0u)
            {
                if (spProfile->next == null)
                {
                    spProfile->next = (nsprofile_t*)(void*)gProfileListHead;
                    gProfileListHead = (int)(void*)spProfile;
                }
                spProfile->RecursiveDepth = spProfile->RecursiveDepth + 1;
                // Only the outermost Begin subtracts the clock, and only the matching outermost
                // End adds it back, so ProfileStartTime gathers elapsed ticks across spans.
                // Example: 0 at clock 100 becomes -100, and an End at clock 130 leaves 30.
                int iCountingPriorDepth = spProfile->CountingDepth++;
                if (iCountingPriorDepth == 0)
                {
                    spProfile->ProfileStartTime = spProfile->ProfileStartTime - glProfileClock;
                }
            }
        }

        internal static unsafe void NSProfileEnd(nsprofile_t* spProfile)
        {
            if (gbProfiling && (glTraceFlags & 2u) != 0u)
            {
                int iCountingDepth = --spProfile->CountingDepth;
                if (iCountingDepth == 0)
                {
                    spProfile->ProfileStartTime = spProfile->ProfileStartTime + glProfileClock;
                }
            }
        }
    }

}
