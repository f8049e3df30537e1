/*
 * TrFalse takes no arguments and returns 0 every time.
 */
namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static short TrFalse()
        {
            return 0;
        }
    }
}
