/*
 * Frees every node of a list whose first word holds the next node, then sets the root to null. The
 * walk stops at a null link or at a link back to the root itself. Each next pointer is read before
 * its node goes to ThNSFree, so a freed node is never read.
 */
using NSEngine;
using NISetLib;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void FreeList(void** vppRoot)
        {
            void* vpTemp = *vppRoot;
            void* vpNext;
            NISDocument_s* spCurrentNISDocument=GetThreadCurrentNISDocument();
            if (vpTemp != null)
            {
                while (vpTemp != vppRoot)
                {
                    vpNext = *(void**)vpTemp;
                    ThNSFree(spCurrentNISDocument, vpTemp, 0);
                    vpTemp = vpNext;
                    if (vpNext == null)
                    {
                        break;
                    }
                }
            }
            *vppRoot = null;
        }
    }
}
