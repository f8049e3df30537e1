/*
 * SetShutdownConditions has an empty body, so calling it changes nothing.
 */
using System.Windows.Forms;

namespace zenravex
{
    internal unsafe partial class Module1
    {

        internal static void SetShutdownConditions()
        {

        }
    }
}
