/*
 * Defines BeforeFieldToVar, whose empty body makes every call return without effect.
 */
namespace zenravex
{
    internal partial class Module1
    {
        internal static unsafe void BeforeFieldToVar(short iFld, sVar_s* v, uint uOffset, uint uSize, void* vpOld, void* vpNew)
        {

        }
    }

}
