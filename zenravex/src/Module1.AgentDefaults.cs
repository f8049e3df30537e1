/*
 * Provides a parameterless LoadAgentDefaults that calls the three-argument overload with 0 for
 * every argument.
 */
using NISetLib;
using NSEngine;
using NSGUIOutput;
using System.Linq.Expressions;
using System.Runtime.InteropServices.Expando;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe short LoadAgentDefaults()
        {
            return LoadAgentDefaults(0, 0, 0);
        }
    }
}
