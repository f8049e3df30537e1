/*
 * Carries a single string Value that stays null until it is set.
 */
using System.Runtime;
using System.Runtime.Remoting;

namespace Managed
{
	public class Globals
	{
		public string Value = null;
	}
}
