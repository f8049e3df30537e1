using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RaldeNix;

namespace AlbeDex
{
	//	Application engine class: builds the main frame and hands it to the shell template.
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();

			Form mainFrame = new Form();
			mainFrame.Text = "zaltelor";
			mainFrame.Size = new Size(1024, 768);

			StatusStrip statusStrip = new StatusStrip();
			statusStrip.Items.Add(new ToolStripStatusLabel());
			mainFrame.Controls.Add(statusStrip);

			Dictionary<string, object> dictEvents = new Dictionary<string, object>();
			dictEvents["AppFormCreatedEventHandler"] = new AppFormCreatedEventHandler((sender, e) => true);
			dictEvents["AppDocStateEventHandler"] = new AppDocStateEventHandler((sender, e) =>
			{
				if (e != null && e.DocTitle != null)
				{
					mainFrame.Text = "zaltelor - " + e.DocTitle;
				}
			});

			MainTemplate mainTemplate = new MainTemplate("zaltelor", mainFrame, dictEvents);
			mainFrame.FormClosing += mainTemplate.OnFormClosing;
			mainFrame.Activated += mainTemplate.OnFormActivated;
			mainTemplate.Comm = new CommWrapper("zaltelor", "zaltelor.exe", true);
			mainFrame.Load += (sender, e) => mainTemplate.AddNewDocument(null, null);

			Application.Run(mainFrame);
		}
	}
}
