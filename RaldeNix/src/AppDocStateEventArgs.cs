/*
 * Carries the state of one docked document as event data: its title, whether its data is modified,
 * its section, the DockControl hosting it and its shell scenarios. The constructor sets every
 * value, and all but Scenarios are read-only afterwards.
 */
using System;

using NSCommon;
using TD.SandDock;

namespace RaldeNix
{
	public class AppDocStateEventArgs : EventArgs
	{
		#region Constructor

		public AppDocStateEventArgs(string sDocTitle, bool bDocDataModified, string sDocSection, DockControl oDoc, ShellScenarios oScenarios)
		{
			this.sDocTitle = sDocTitle;
			this.bDocDataModified = bDocDataModified;
			this.sDocSection = sDocSection;
			this.oDoc = oDoc;
			this.oScenarios = oScenarios;
		}

		#endregion Constructor

		#region Public Properties

		#region DocTitle property

		private string sDocTitle;

		public string DocTitle
		{
			get { return sDocTitle; }
		}

		#endregion DocTitle property

		#region DocDataModified property

		private bool bDocDataModified;

		public bool DocDataModified
		{
			get { return bDocDataModified; }
		}

		#endregion DocDataModified property

		#region DocSection property

		private string sDocSection;

		public string DocSection
		{
			get { return sDocSection; }
		}

		#endregion DocSection property

		#region Doc

		private DockControl oDoc;

		public DockControl Doc
		{
			get { return oDoc; }
		}

		#endregion Doc

		#region Scenarios

		private NSCommon.ShellScenarios oScenarios;

		/// <summary>
		/// This is the only property with a setter, so a handler holding this object can replace
		/// the scenarios; every other value stays as the constructor set it.
		/// </summary>
		public NSCommon.ShellScenarios Scenarios
		{
			get { return oScenarios; }
			set { oScenarios = value; }
		}

		#endregion Scenarios

		#endregion Public Properties
	}
}
