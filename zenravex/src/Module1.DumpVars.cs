/*
 * Two forwarders: DumpAllVars passes 0 as the first argument of its two-argument overload, and
 * TrPrintvExp returns TrPrintv's result unchanged.
 */
namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void DumpAllVars(byte* cpTitle)
        {
            DumpAllVars(0, cpTitle);
        }

        internal static unsafe short TrPrintvExp(uint lFlags, byte* cpFormatString, byte* ptr)
        {
            return TrPrintv(lFlags, cpFormatString, ptr);
        }
    }
}
