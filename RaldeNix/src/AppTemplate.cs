/*
 * Static helpers shared by the shell: command-line checks for an optimization run, single-instance
 * detection that brings an existing process's window to the front, launching external programs,
 * resource-based localization of a form's components by reflection, and message and error
 * reporting. DisplayMessage maps the NSCommon message enums onto a MessageBox, ExploreException
 * flattens an exception chain into one string, and the two log writers hand text to NSLogging. The
 * methods keep no state of their own, so they can be called in any order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using TD.SandBar;
using TD.SandDock;
using ToolBarTextAlign = TD.SandBar.ToolBarTextAlign;

using Microsoft.Win32;

using NSCommon;

namespace RaldeNix
{
	public class AppTemplate
	{
		#region Custom Methods - Utilities

		/// <summary>
		/// True only for a non-null name beginning with one of the two prefixes; the check is
		/// case-sensitive, so "f_x" returns false.
		/// </summary>
		public static bool IsWelnotor(string sName)
		{
			return (sName != null && (sName.StartsWith("F_") || sName.StartsWith("V_")));
		}

		/// <summary>
		/// Returns true when the first argument is exactly one of the two optimization switches;
		/// any other first argument, or none, returns false. For the startup switch it first moves
		/// the current directory to the folder of the app's Run entry, and it still returns true if
		/// that lookup fails.
		/// </summary>
		public static bool PerformOptimization(string sAppName, string[] args)
		{
			bool bOptimizeAssemblies = false;

			if (args.Length > 0)
			{
				if (args[0] == "/opt_startup")
				{
					try
					{
						using (RegistryKey oRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", false))
						{
							string sPath = oRegistryKey.GetValue(sAppName).ToString();
							// Cuts at the last backslash to drop the file name, e.g.
							// "C:\Apps\Foo\foo.exe" becomes "C:\Apps\Foo"; a missing value or one
							// without a backslash throws, and the catch below shows the message
							// instead.
							sPath = sPath.Substring(0, sPath.LastIndexOf('\\'));
							Directory.SetCurrentDirectory(sPath);
						}
					}
					catch (Exception e)
					{
						MessageBox.Show(e.Message, sAppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					bOptimizeAssemblies = true;
				}
				else if (args[0] == "/opt_manual")
				{
					bOptimizeAssemblies = true;
				}
			}

			return (bOptimizeAssemblies);
		}

		/// <summary>
		/// Looks up processes by name without extension and reports running when there are more
		/// than iInstances. The public overload passes 1, so a second process of that name is
		/// needed; LaunchExternal passes 0, so a single match is enough.
		/// </summary>
		private static bool IsAlreadyRunning(string sAppName, int iInstances)
		{
			bool bRunning = false;
			Process[] aryProcesses = Process.GetProcessesByName(sAppName);

			if (aryProcesses.Length > iInstances)
			{
				// Tries the first process's window; if it has no visible main window, it falls
				// back to the process at index iInstances, which exists because the count exceeds
				// iInstances. If both handles are zero nothing is brought forward, but the name
				// still counts as running.
				IntPtr hWnd = aryProcesses[0].MainWindowHandle;

				// Windows that are invisible will always return a handle of 0...

				if (hWnd == IntPtr.Zero)
				{
					hWnd = aryProcesses[iInstances].MainWindowHandle;
				}

				if (hWnd != IntPtr.Zero)
				{
					Interop.SetForegroundWindow(hWnd);
				}

				bRunning = true;
			}

			return (bRunning);
		}

		public static bool IsAlreadyRunning(string sAppName)
		{
			return (IsAlreadyRunning(sAppName, 1));
		}

		public static void LaunchExternal(string sDir, string sFile, string sArguments, bool bMultiInstance)
		{
			Cursor crsArrow = Cursors.WaitCursor;

			if (bMultiInstance == false)
			{
				int iDot = sFile.LastIndexOf('.');

				// The process name is the file name without its last extension, e.g. "tool.exe"
				// gives "tool"; a name with no dot, or only a leading one, is used as is. When a
				// match exists, no new process is started.
				if (IsAlreadyRunning(iDot > 0 ? sFile.Substring(0, iDot) : sFile, 0))
				{
					return;
				}
			}

			Process.Start(new ProcessStartInfo { WorkingDirectory = sDir, FileName = sFile, Arguments = sArguments });

			crsArrow = Cursors.Arrow;
		}

		public static void Localize(Form form, DockControl doc)
		{
			Localize(form, doc, true);
		}

		/// <summary>
		/// Reapplies the form's resources for the current UI culture: optionally the caption, then
		/// each non-public instance field whose type derives from Component, except fields typed
		/// exactly as doc's runtime type. Does nothing if either argument is null.
		/// </summary>
		public static void Localize(Form form, DockControl doc, bool bLocalizeForm)
		{
			if (form == null || doc == null)
			{
				return;
			}

			ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
			// DeclaredOnly limits the scan to fields of the form's own class, so components
			// declared on a base form are not localized here.
			FieldInfo[] aryFields = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			string sValue = null;

			if (bLocalizeForm)
			{
				form.Text = resources.GetString("$this.Text");
			}

			if (aryFields == null)
			{
				return;
			}

			// Localize each (localizable) field's value
			// For each localizable field, if it is a combobox, that too needs to be localized

			for (int i = 0; i < aryFields.Length; i++)
			{
				if (aryFields[i].FieldType.IsSubclassOf(typeof(Component)))
				{
					if (aryFields[i].FieldType != doc.GetType())
					{
						if (aryFields[i].GetValue(form) is ComboBox)
						{
							ComboBox box = (ComboBox)aryFields[i].GetValue(form);

							// Combo items come from numbered keys: item 0 from "name.Items", item
							// 1 from "name.Items1", and so on. The first missing key stops the
							// loop and leaves the remaining items as they were.
							for (int j = 0; j < box.Items.Count; j++)
							{
								if (j == 0)
								{
									sValue = resources.GetString(aryFields[i].Name + ".Items");
								}
								else
								{
									sValue = resources.GetString(aryFields[i].Name + ".Items" + j);
								}

								if (sValue == null)
								{
									break;
								}

								box.Items[j] = sValue;
							}
						}

						// ApplyResources then sets the component's other localized properties from
						// keys prefixed with the field name; null fields are skipped.
						object obj = aryFields[i].GetValue(form);
						if (obj != null)
						{
							resources.ApplyResources(obj, aryFields[i].Name);
						}

						// Note: Notez le ^ au lieu de \\r\\n, c'est parce que les fichiers resx n'aime pas les \ dans leur syntaxe...

						if (aryFields[i].GetValue(form) is ButtonItem)
						{
							ButtonItem BT = (ButtonItem)aryFields[i].GetValue(form);

							// For buttons whose toolbar shows text to the right, each ^ in the
							// localized text becomes a line break, so "Save^All" shows on two
							// lines.
							if (BT.ToolBar.TextAlign == ToolBarTextAlign.Right)
							{
								BT.Text = BT.Text.Replace("^", Environment.NewLine);
							}
						}
					}
				}
			}
		}

		#endregion Custom Methods - Utilities

		#region Custom Methods - Core

		/// <summary>
		/// Maps the message's button and icon enums onto MessageBox values and returns the user's
		/// choice. Any value not matched keeps the defaults, OK and Cancel with the information
		/// icon.
		/// </summary>
		public static DialogResult DisplayMessage(MsgData message)
		{
			MessageBoxButtons eButtons = MessageBoxButtons.OKCancel;
			MessageBoxIcon eIcon = MessageBoxIcon.Information;

			switch (message.MessageButtons)
			{
				case MessageButtons.ButtonOK:
					{
						eButtons = MessageBoxButtons.OK;
					}
					break;

				case MessageButtons.ButtonOKCancel:
					{
						eButtons = MessageBoxButtons.OKCancel;
					}
					break;

				case MessageButtons.ButtonYesNo:
					{
						eButtons = MessageBoxButtons.YesNo;
					}
					break;

				case MessageButtons.ButtonYesNoCancel:
					{
						eButtons = MessageBoxButtons.YesNoCancel;
					}
					break;
			}

			switch (message.MessageIcons)
			{
				case MessageIcons.IconError:
					{
						eIcon = MessageBoxIcon.Error;
					}
					break;

				case MessageIcons.IconInformation:
					{
						eIcon = MessageBoxIcon.Information;
					}
					break;

				case MessageIcons.IconQuestion:
					{
						eIcon = MessageBoxIcon.Question;
					}
					break;

				case MessageIcons.IconWarning:
					{
						eIcon = MessageBoxIcon.Warning;
					}
					break;
			}

			return (MessageBox.Show(message.Text, message.Title, eButtons, eIcon));
		}

		/// <summary>
		/// Appends each exception in the inner-exception chain, outermost first, as its ToString()
		/// followed by "Source: " and its Source, with no separator before the next entry. A null
		/// exception leaves sLog unchanged.
		/// </summary>
		public static void ExploreException(Exception e, ref string sLog)
		{
			if (e != null)
			{
				sLog = sLog + e.ToString() + "Source: " + e.Source;
				ExploreException(e.InnerException, ref sLog);
			}
		}

		public static void WriteErrorToEventLog(string sError)
		{
			NSLogging.Log.WriteToEventLog(sError, EventLogEntryType.Error);
		}

		/// <summary>
		/// Writes only when the entry's level is at or below the configured one; with
		/// settings.Logging at 2, levels 1 and 2 are written and level 3 is dropped.
		/// </summary>
		public static void WriteLogEntry(StreamWriter logFile, Settings settings, int iLogging, string sMsg)
		{
			if (iLogging <= settings.Logging)
			{
				NSLogging.Log.WriteToStream(logFile, sMsg);
			}
		}

		#endregion Custom Methods - Core
	}
}
