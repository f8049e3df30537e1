/*
 * NoteMallocedAddress has an empty body, and Reasonable returns 1 for any pointer, null included.
 */
using NISetLib;
using ElroFen;


namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void NoteMallocedAddress(void* vp)
        {
        }

        internal static unsafe short Reasonable(void* vp)
        {
            return 1;
        }


    }
}
