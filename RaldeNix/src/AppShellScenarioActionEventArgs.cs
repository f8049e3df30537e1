/*
 * Event data holding a single ShellScenarios object, which a handler can reassign through
 * Scenarios after construction.
 */
using System;

namespace RaldeNix
{
	public class AppShellScenarioActionEventArgs : EventArgs
	{
		#region Constructor

		public AppShellScenarioActionEventArgs(NSCommon.ShellScenarios oScenarios)
		{
			this.oScenarios = oScenarios;
		}

		#endregion Constructor

		#region Public Properties

		#region Scenarios

		private NSCommon.ShellScenarios oScenarios;

		public NSCommon.ShellScenarios Scenarios
		{
			get { return oScenarios; }
			set { oScenarios = value; }
		}

		#endregion Scenarios

		#endregion Public Properties
	}
}
