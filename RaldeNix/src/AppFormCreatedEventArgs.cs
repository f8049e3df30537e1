/*
 * Event data pairing a Form with a DockControl; both are fixed by the constructor and exposed only
 * through getters.
 */
using System;

using System.Windows.Forms;

using TD.SandDock;

namespace RaldeNix
{
	public class AppFormCreatedEventArgs : EventArgs
	{
		#region Constructor

		/// <summary>
		/// Neither argument is checked, so either property may return null.
		/// </summary>
		public AppFormCreatedEventArgs(Form oForm, DockControl oDoc)
		{
			this.oForm = oForm;
			this.oDoc = oDoc;
		}

		#endregion Constructor

		#region Public Properties

		#region Form

		private Form oForm;

		public Form Form
		{
			get { return oForm; }
		}

		#endregion Form

		#region Doc

		private DockControl oDoc;

		public DockControl Doc
		{
			get { return oDoc; }
		}

		#endregion Doc

		#endregion Public Properties
	}
}
