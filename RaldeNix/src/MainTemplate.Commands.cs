using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TD.SandBar;
using TD.SandDock;

using NSCommon;

namespace RaldeNix
{
	public partial class MainTemplate
	{
		//	(Internal) Hide all toolbar items with specified tags, as RecurseMenuItems does for menus.
		public void RecurseToolbarItems(string[] cmdHideList)
		{
			if (tbItems == null) return;

			foreach (ToolbarItemBase item in tbItems)
			{
				bool bHide = cmdHideList != null && item.Tag != null && Array.IndexOf(cmdHideList, item.Tag.ToString()) >= 0;

				item.Visible = !bHide;
			}
		}

		//	Navigation for a main frame command: the command is identified by its control name or item tag.
		public NavData NavigateEvent(object sender, DockControl doc, bool bFromValidation, Dictionary<string, ParamData> initParams)
		{
			string sEvent = sender is Control ? ((Control)sender).Name :
				sender is ToolStripItem ? ((ToolStripItem)sender).Tag as string :
				sender is ToolbarItemBase ? ((ToolbarItemBase)sender).Tag as string : sender as string;

			return NavigateEvent(sEvent, doc, initParams);
		}
	}
}
