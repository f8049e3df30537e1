/*
 * Watcher has an empty body, so a call returns at once.
 */
using NSGUIOutput;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static void Watcher()
        {

        }
    }
}
