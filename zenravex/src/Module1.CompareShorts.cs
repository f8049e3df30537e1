/*
 * Orders two shorts read through untyped pointers, qsort style; both are widened to int before
 * subtracting, so the difference cannot overflow.
 */
namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe int CompareShorts(void* vpInt1, void* vpInt2)
        {
            return *(short*)vpInt1 - *(short*)vpInt2;
        }
    }
}
