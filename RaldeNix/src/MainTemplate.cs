/*
 * Hosts a tabbed main window where each document holds scenarios, and each scenario runs in a
 * module listed in the module file; the shell is one of those modules. Start-up reads the module
 * list, gathers tagged menu, toolbar and status items and makes sure a document container exists.
 * Opening, switching and closing all route through SetTargetModule, which picks the module's
 * CommWrapper, GUI assembly and namespace before DocTemplate initialises or switches the engine
 * document. Responses come back through RefreshForm, which updates the form, builds a new one,
 * changes module or opens another document. Per-document state is keyed by DocumentScenarioKey, so
 * ActiveDocument and the selected scenario must be set first.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;

using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;						// For serialization.
using System.Runtime.Serialization.Formatters.Binary;	// For serialization.

using TD.SandBar;
using TD.SandDock;
using ToolBar = TD.SandBar.ToolBar;
using StatusBar = TD.SandBar.StatusBar;
using MenuBar = TD.SandBar.MenuBar;
using Divelements.SandGrid;

using NSCommon;
using NSGuiControls;

namespace RaldeNix
{
	public partial class MainTemplate : Form
	{
		/// <summary>
		/// Path of the XML module list. A relative path resolves against the shell assembly's
		/// folder, because InitMainTemplate sets the working directory before it checks for and
		/// reads this file.
		/// </summary>
		public string ModuleFile;
		/// <summary>
		/// Namespace that CreateForm searches first for form types. SetTargetModule and
		/// SwitchDocumentTargetModule set it to the shell namespace or to the module GUI assembly's
		/// namespace.
		/// </summary>
		public string ModuleNamespace;
		/// <summary>
		/// Upper bound on open documents, checked in AddNewShellDocument; zero or less means no
		/// bound.
		/// </summary>
		public int MaxDocuments;
		public bool ScenarioSequenceAsName;
		/// <summary>
		/// When true, CreateForm puts the form's root panel inside the selected scenario tab page
		/// and hides the scenario strip. When false, the panel sits beside the scenario container
		/// in the document.
		/// </summary>
		public bool ScenariosAsTabControl;
		/// <summary>
		/// One of the conditions SetTargetModule needs before it asks the engine to reset a module
		/// it switches to; when false, no reset is ever requested.
		/// </summary>
		public bool ModuleResetCase = true;
		/// <summary>
		/// When true, closing the last document creates an empty replacement. It must stay true if
		/// the designer placed the document container, or InitMainTemplate throws.
		/// </summary>
		public bool MaintainOpenDoc = true;
		public string ShellNamespace;
		public string ShellId;
		public string CurrentFormNamespace;
		public Form MainFrame;
		/// <summary>
		/// Sender passed to ShellScenariosSave when a modified document is saved while it closes.
		/// </summary>
		public object ShellSave;
		/// <summary>
		/// Extension matched against the first command-line argument by ShellOpenDocument. The
		/// match is made after that argument is upper-cased.
		/// </summary>
		public string FileExtension;

		/// <summary>
		/// Document container, either found among the frame's controls or created by
		/// RecreateDocContainer.
		/// </summary>
		private DocumentContainer docContainer;
		/// <summary>
		/// Help display: the first item of a SandBar status bar or of a status strip, whichever the
		/// frame has. UpdateHelp writes to both when both exist.
		/// </summary>
		private StatusBarItem statusHelpItem;
		private ToolStripItem statusStripHelpItem;

		/// <summary>
		/// Current directory at the moment the shell entry of the module file was read, which is
		/// the shell assembly's folder. Every new CommWrapper's settings receive it.
		/// </summary>
		string sShellPath;

		/// <summary>
		/// These three maps are keyed by DocumentScenarioKey and back the ModuleId, LastModuleId
		/// and NextModuleId properties.
		/// </summary>
		private Dictionary<string, string> dictDocModuleIds = new Dictionary<string, string>(5);			// Association of doc to module ids.
		private Dictionary<string, string> dictDocLastModuleIds = new Dictionary<string, string>(5);		// Association of doc to last module ids.
		private Dictionary<string, string> dictDocNextModuleIds = new Dictionary<string, string>(5);		// Association of doc to next module ids.

		/// <summary>
		/// Scenario set for each open document, keyed by the document's Guid. A document without an
		/// entry uses the single-guid key format in DocumentScenarioKey.
		/// </summary>
		public Dictionary<Guid, ShellScenarios> DocScenarios = new Dictionary<Guid, ShellScenarios>(5);

		public int MaxScenarios = 5;

		/// <summary>
		/// SandBar toolbar and menu bar item collections found at start-up; RecurseMenuItems walks
		/// the menu collection.
		/// </summary>
		ToolbarItemBaseCollection tbItems;
		ToolbarItemBaseCollection menuItems;
		/// <summary>
		/// Per-document lists of tags to hide. While a document has a list, UpdateMainFrameItems
		/// leaves the toolbar and menus untouched.
		/// </summary>
		public Dictionary<Guid, string[]> DocCmdHideLists = new Dictionary<Guid, string[]>(5);

        public Dictionary<string, string> DocSectionTitles = new Dictionary<string, string>(5);

		/// <summary>
		/// Number appended to untitled document captions. It rises for each added document and when
		/// a file-backed document is cleared.
		/// </summary>
		int iDocumentCounter = 0;

		/// <summary>
		/// True until the first document finishes opening. It selects command-line parameters and
		/// the extra localisation pass, and lets a forced exit close the window.
		/// </summary>
		public bool InitSequence = true;

		/// <summary>
		/// Set by a shutdown instruction or by form closing. It stops replacement documents from
		/// being created and makes the tab-change handler return early.
		/// </summary>
		public bool ExitSequence;
		public CommWrapper Comm;

		public Assembly ShellGuiAssembly;	// Used to store current instance of Shell?Gui.dll for resetting path
		public Assembly ModuleGuiAssembly;	// Used to store current instance of Module?Gui.dll.

		/// <summary>
		/// Data handed from the module being left to the module being entered. SwitchFromModule
		/// fills it, and InitDocument or SwitchToModule receives it.
		/// </summary>
		public Dictionary<ModuleDataType, object> ModuleData;
		/// <summary>
		/// Data captured from the current scenario when a scenario is added or a document is
		/// transferred. The next switch-from merges its entries into ModuleData.
		/// </summary>
		public Dictionary<ModuleDataType, object> ModuleDataScenario;
		/// <summary>
		/// Parameters supplied by a navigation response. They are set only around the
		/// SetTargetModule or AddNewShellDocument call that should use them.
		/// </summary>
		public Dictionary<string, ParamData> DocInitParams;
		/// <summary>
		/// Most recently created document. It is focused once a different tab becomes active, and
		/// then cleared.
		/// </summary>
		private DockControl NewDocumentCreated;

		/// <summary>
		/// Stack of open modal form templates; the last entry is the topmost dialog.
		/// </summary>
		public List<FormTemplate> ModalTemplates = new List<FormTemplate>(5);

		/// <summary>
		/// These three maps are keyed by lower-cased module id. Wrappers and assemblies are filled
		/// lazily by SetTargetModule.
		/// </summary>
		public Dictionary<string, Module> ModuleInfo = new Dictionary<string, Module>(5);
		public Dictionary<string, CommWrapper> ModuleCommWrappers = new Dictionary<string, CommWrapper>(5);
		public Dictionary<string, Assembly> ModuleGuiAssemblies = new Dictionary<string, Assembly>(5);

		public bool AdjustControlFontSize;
		public bool ApplySystemFont;

		public bool AdjustDisabledControls = true;
		public bool ObserveTabInSpread = true;
		public bool AllowColumnResizeinSpread;
		public bool AllowColumnResizeinGrid;
		public bool RadioButtonRemoveAutoCheck;
		public Dictionary<string, AutoTabOrder> TabOrderOverride = new Dictionary<string, AutoTabOrder>(5);
		public AutoTabOrder TabOrderType;
		/// <summary>
		/// True while a Tab press is being handled or a modal form is about to be shown.
		/// ConfirmTabKey and OnFormShown clear it.
		/// </summary>
		public bool TabKeyPressed = false;
		/// <summary>
		/// Control and grid element that held focus when Tab was pressed. ConfirmTabKey uses them
		/// to replay the move.
		/// </summary>
		public Control LastFocusControl = null;
		public FocusableGridElement LastFocusElement = null;
		public Control NextFocusControl = null;
		/// <summary>
		/// When set, ConfirmTabKey restores the previous focus and repeats the Tab move.
		/// </summary>
		public bool TabOrderConfirmationNeeded = false;

		/// <summary>
		/// Auto-scale dimensions at design time. ScaleToolbarImageList divides the frame's current
		/// height by this height of 13.
		/// </summary>
		public static SizeF DesignScaleDimensions = new SizeF (6.0F, 13.0F);
		/// <summary>
		/// DPI at design time. UpdateControlFont keeps a control's own font size when RuntimeDPI
		/// exceeds it.
		/// </summary>
		public static float DesignDPI = 96;
		public float RuntimeDPI = 96;

		public static int GridRowHeight = 19;

		public CultureInfo CalendarCulture;

		/// <summary>
		/// Tagged menu, toolbar, status and container items, keyed by tag. A second item with the
		/// same tag is stored under the tag plus "_TB".
		/// </summary>
		private Dictionary<string, object> dictMainFrameItems = new Dictionary<string, object>(100);
		/// <summary>
		/// Last index applied to each SandBar combo, keyed by combo name, so the change handler
		/// ignores a selection equal to it.
		/// </summary>
		private Dictionary<string, int> dictComboBoxItemIndices = new Dictionary<string, int>(10);
		/// <summary>
		/// Item state per DocumentScenarioKey, exposed through MainFrameItemData.
		/// </summary>
		private Dictionary<string, Dictionary<string, FieldData>> htDocMainFrameItemData = new Dictionary<string, Dictionary<string, FieldData>>(5);

		/// <summary>
		/// Full path of each non-shell module, keyed by lower-cased id. Every CommWrapper's
		/// settings share this same dictionary.
		/// </summary>
		private Dictionary<string, string> dictModulePath = new Dictionary<string, string>(5);

		/// <summary>
		/// Shared by all instances. SetCommandImage and UpdateMainFrameItems look images up here by
		/// list key and image key.
		/// </summary>
		public static Dictionary<string, ImageList> GlobalImageCache = new Dictionary<string, ImageList>(5);

		private Dictionary<string, string> dictAppModuleControls = new Dictionary<string, string>(10);

		/// <summary>
		/// Tags that NoDocumentMainFrameItems leaves enabled; the dictionary is used as a set, with
		/// key equal to value.
		/// </summary>
		private Dictionary<string, string> dictAlwaysActiveItems = new Dictionary<string, string>(10);

		public event AppDocStateEventHandler OnDocState;
		public event AppFormCreatedEventHandler OnFormCreated;
		public event AppShellScenarioActionEventHandler OnShellScenarioAction;
		public event DockControlClosingEventHandler OnAppDocClosing;
		public event EventHandler OnAppLocalize;

		/// <summary>
		/// Last user language read for a document; (Language)(-1) means none has been seen yet.
		/// </summary>
		private Language eUserLanguage = (Language)(-1);
		private Language eUserLanguageLast = (Language)(-1);

		[Obsolete("No longer set, value is always false.")]
		public static bool DevelopmentMode = false;

		/// <summary>
		/// Document whose scenario key the per-document properties use. Tab changes,
		/// SwitchDocumentTargetModule and closing set it.
		/// </summary>
		public DockControl ActiveDocument;
        /// <summary>
        /// True while item states are pushed to the UI, so the combo change handler does not treat
        /// those changes as user input.
        /// </summary>
        private bool bUpdating = false;

		/// <summary>
		/// Raised while code here loops over a document's scenarios, and lowered before the final
		/// pass.
		/// </summary>
		public bool FreezeShellScenarioUI = false;

		/// <summary>
		/// Writer opened in the constructor and closed at the end of OnFormClosing; every
		/// AppTemplate.WriteLogEntry call here writes through it.
		/// </summary>
		public StreamWriter LogFile;

		/// <summary>
		/// Native call that returns the handle of the window with keyboard focus on the calling
		/// thread; GetFocusControl maps it to a control.
		/// </summary>
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		internal static extern IntPtr GetFocus();

		//	Constructor, called once by application engine class at app startup.
		//____________________________________________________________________________
		public MainTemplate(string sNamespace, Form mainFrame, Dictionary<string, object> dictEvents,
			bool bApplySystemFont = false, bool bAdjustControlFontSize = false, string sModuleFile = "modules.xml")
		{
			// Both assemblies start as the caller's assembly, so shell forms and the start-up
			// folder come from the application that constructs this object rather than from this
			// library.
			ModuleGuiAssembly = ShellGuiAssembly = Assembly.GetCallingAssembly();
			ApplySystemFont = bApplySystemFont;
			AdjustControlFontSize = bAdjustControlFontSize;

			// Appends to a per-namespace, per-day log in the temp folder; for example, namespace
			// App writes to App_<yyyyMMdd>.log. FileShare.Write allows other writers to open the
			// same file.
			FileStream LogStream = File.Open(string.Format("{0}{1}_{2}.log",
				Path.GetTempPath(), sNamespace, DateTime.Now.ToString("yyyyMMdd")), FileMode.Append, FileAccess.Write, FileShare.Write);
			LogFile = new StreamWriter(LogStream);

			// The log must exist before initialisation, which writes through it once modules
			// start.
			InitMainTemplate(sNamespace, mainFrame, dictEvents, sModuleFile);
		}

		/// <summary>
		/// Wires the application handlers, sizes the frame, scans its controls and reads the module
		/// list. The order matters: the working directory is set to the shell folder before
		/// ModuleFile and module paths, which may be relative, are resolved.
		/// </summary>
		void InitMainTemplate(string sNamespace, Form mainFrame, Dictionary<string, object> dictEvents, string sModuleFile)
		{
			this.ModuleFile = sModuleFile;
			this.ModuleNamespace = ShellNamespace = sNamespace;
			this.MainFrame = mainFrame;

			// Each handler is optional in dictEvents, and a missing key leaves the event null.
			// FireDocStateEvent and CreateForm invoke OnDocState and OnFormCreated without a null
			// check, so those two must be supplied.
			this.OnFormCreated = dictEvents.ContainsKey("AppFormCreatedEventHandler") ?
				(AppFormCreatedEventHandler)dictEvents["AppFormCreatedEventHandler"] : null;

			this.OnDocState = dictEvents.ContainsKey("AppDocStateEventHandler") ?
				(AppDocStateEventHandler)dictEvents["AppDocStateEventHandler"] : null;

			this.OnShellScenarioAction = dictEvents.ContainsKey("AppShellScenarioActionEventHandler") ?
				(AppShellScenarioActionEventHandler)dictEvents["AppShellScenarioActionEventHandler"] : null;

			this.OnAppDocClosing = dictEvents.ContainsKey("AppDockControlClosingEventHandler") ?
				(DockControlClosingEventHandler)dictEvents["AppDockControlClosingEventHandler"] : null;

			this.OnAppLocalize = dictEvents.ContainsKey("AppLocalizeEventHandler") ?
				(EventHandler)dictEvents["AppLocalizeEventHandler"] : null;

			// Read once here; UpdateControlFont compares it with DesignDPI.
			RuntimeDPI = MainFrame.CreateGraphics().DpiX;

            if (ApplySystemFont)
            {
                UpdateControlFont(MainFrame, SystemFonts.MessageBoxFont);
            }
			// Caps the frame at the primary working area and centres it. For example, a
			// 1200-pixel-wide frame on a 1920-pixel area gets X = (1920 - 1200) / 2 = 360.
			MainFrame.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
			MainFrame.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - MainFrame.Width) / 2,
				(Screen.PrimaryScreen.WorkingArea.Height - MainFrame.Height) / 2);

			SetInitialDir(ShellGuiAssembly.Location);	// Need dir of calling assembly not of this file since its compiled in its own DLL
			// Collects tagged items and finds any designer-placed document container before the
			// container check below.
			RetrieveMainControls(MainFrame.Controls);

			if (docContainer == null)
			{
				RecreateDocContainer();
			}
			else if (!MaintainOpenDoc)
			{
				throw new Exception("The 'MaintainOpenDoc' flag must be 'true' if a document container is added via the designer.");
			}

			// A missing module file leaves ModuleInfo empty and ShellId null, which selects the
			// single-document paths elsewhere in this class.
			if (File.Exists(ModuleFile))
			{
				try
				{
					Modules modules;
					using (XmlReader xmlReader = XmlReader.Create(ModuleFile))
					{
						XmlSerializer xs = new XmlSerializer(typeof(Modules));

						modules = (Modules)xs.Deserialize(xmlReader);
					}

					string sId;

					for (int i = 0; i < modules.Module.Length; i++)
					{
						// Ids are lower-cased so later lookups are case-insensitive. A repeated id
						// replaces the earlier entry.
						sId = modules.Module[i].id.ToLower();

						ModuleInfo[sId] = modules.Module[i];

						// The shell entry's path is the current directory, that is, the shell
						// assembly's folder. A second shell entry replaces ShellId.
						if (modules.Module[i].shell)
						{
							ShellId = sId;
							sShellPath = Directory.GetCurrentDirectory();
						}
						else
						{
							// A relative module path resolves against the shell folder.
							// AppendPrivatePath adds that folder to the domain's probing path, so
							// assemblies placed there can be resolved.
							dictModulePath[sId] = Path.GetFullPath(modules.Module[i].Path);
							AppDomain.CurrentDomain.AppendPrivatePath(modules.Module[i].Path);
						}
					}
				}
				catch (Exception e)
				{
					// Errors are only reported. Entries read before a failure stay registered, and
					// start-up continues.
					MessageBox.Show(e.Message);

					if (e.InnerException != null)
						MessageBox.Show(e.InnerException.Message);
				}
			}
		}

		public DocumentContainer DocContainer
		{
			get
			{
				return docContainer;
			}
		}

		/// <summary>
		/// Key for the active document and its selected scenario. With scenarios it is the document
		/// guid followed by the scenario guid (72 characters); without, it is the document guid
		/// alone. ActiveDocument must be non-null.
		/// </summary>
		public string DocumentScenarioKey
		{
			get
			{
				if (DocScenarios.ContainsKey(ActiveDocument.Guid))
				{
					return ActiveDocument.Guid.ToString() + GetSelectedShellScenario(ActiveDocument).Id.ToString();	// New document kay format: doc guid + scenario guid.
				}
				else
				{
					return ActiveDocument.Guid.ToString();	// Old document key format: doc guid.
				}
			}
		}

		/// <summary>
		/// Module that the active document's selected scenario runs in, or null until one is set.
		/// Because lookups use DocumentScenarioKey, changing ActiveDocument or SelectedScenario
		/// changes the result.
		/// </summary>
		public string ModuleId
		{
			get
			{
				if (dictDocModuleIds.ContainsKey(DocumentScenarioKey))
				{
					return dictDocModuleIds[DocumentScenarioKey];
				}
				else
				{
					return null;
				}
			}

			set
			{
				dictDocModuleIds[DocumentScenarioKey] = value;
			}
		}

		/// <summary>
		/// Module the scenario was in before the last SetTargetModule. AddNewShellDocument uses it
		/// when scenario 0 still names the shell.
		/// </summary>
		public string LastModuleId
		{
			get
			{
				if (dictDocLastModuleIds.ContainsKey(DocumentScenarioKey))
				{
					return dictDocLastModuleIds[DocumentScenarioKey];
				}
				else
				{
					return null;
				}
			}

			set
			{
				dictDocLastModuleIds[DocumentScenarioKey] = value;
			}
		}

		/// <summary>
		/// Module the engine asked for but which has not yet been shown. SetTargetModule sets it
		/// when bUpdateUI is false; AddNewShellDocument and RefreshForm consume it.
		/// </summary>
		public string NextModuleId
		{
			get
			{
				if (dictDocNextModuleIds.ContainsKey(DocumentScenarioKey))
				{
					return dictDocNextModuleIds[DocumentScenarioKey];
				}
				else
				{
					return null;
				}
			}

			set
			{
				dictDocNextModuleIds[DocumentScenarioKey] = value;
			}
		}

		public Dictionary<string, object> MainFrameItems
		{
			get
			{
				return dictMainFrameItems;
			}
		}

		/// <summary>
		/// Item state for the active key; it is null until a document or scenario creates its map.
		/// </summary>
		public Dictionary<string, FieldData> MainFrameItemData
		{
			get
			{
				if (htDocMainFrameItemData.ContainsKey(DocumentScenarioKey))
					return htDocMainFrameItemData[DocumentScenarioKey];
				else
					return null;
			}

			set
			{
				htDocMainFrameItemData[DocumentScenarioKey] = value;
			}
		}

		public Dictionary<string, string> AppModuleControls
		{
			get
			{
				return dictAppModuleControls;
			}
		}
		#region Language Functions

		//	______________________________________________________________________
		//	(Internal) Returns the user language for the selected document.
		public Language UserLanguage
		{
			get
			{
				// The value found for the key is cached in the field. When Comm has no entry, the
				// last cached language, or -1, is returned.
				if (Comm != null && Comm.UserLanguage.ContainsKey(DocumentScenarioKey))
				{
					eUserLanguage = Comm.UserLanguage[DocumentScenarioKey];
				}
				return eUserLanguage;
			}
		}

		//	______________________________________________________________________
		//	(Internal) Returns the user language for the selected document in the
		//	previous command data.
		public Language UserLanguageLast
		{
			get
			{
				// Same caching as UserLanguage, but reading the previous command's language map.
				if (Comm != null && Comm.UserLanguageLast.ContainsKey(DocumentScenarioKey))
				{
					eUserLanguageLast = Comm.UserLanguageLast[DocumentScenarioKey];
				}
				return eUserLanguageLast;
			}
		}
		#endregion

		#region Form Events

		//	Template interface to form -> init (select a module).
		//___________________________________________________________________________________________________
		public void AddAppModuleControl(string sId)
		{
			// The dictionary serves as a set, so adding the same id twice leaves one entry.
			this.dictAppModuleControls[sId] = sId;
		}

		public void AddAlwaysActiveItem(string sId)
		{
			// Tags registered here stay enabled when NoDocumentMainFrameItems disables everything
			// else.
			this.dictAlwaysActiveItems[sId] = sId;
		}

		/// <summary>
		/// Picks a larger toolbar image list from the font scaling. A current auto-scale height of
		/// 26 over the design height of 13 gives 2.0 and selects the 200% list; 19.5 gives 1.5 and
		/// selects the 150% list; below 1.45 the list is unchanged. It only acts when AutoScaleMode
		/// is Font.
		/// </summary>
		public void ScaleToolbarImageList(ToolBar toolBar, ImageList tbImageList150, ImageList tbImageList200)
		{
			if (this.MainFrame.AutoScaleMode == AutoScaleMode.Font)
			{
				SizeF Scale = this.MainFrame.CurrentAutoScaleDimensions;

				if (Scale.Height / DesignScaleDimensions.Height >= 1.9)
				{
					toolBar.ImageList = tbImageList200;
				}
				else if (Scale.Height / DesignScaleDimensions.Height >= 1.45)
				{
					toolBar.ImageList = tbImageList150;
				}
			}
		}

		/// <summary>
		/// Stores a new ImageList under sKey with the source's size, colour depth, images and key
		/// names, replacing any earlier list with that key. Key names must be carried over because
		/// lookups go by image key.
		/// </summary>
		public void AddImageListToGlobalCache(string sKey, ImageList imageList)
		{
			ImageList imgListCopy = new ImageList();
			imgListCopy.ImageSize = imageList.ImageSize;
			imgListCopy.ColorDepth = imageList.ColorDepth;

			for (int i = 0; i < imageList.Images.Count; i++)
			{
				imgListCopy.Images.Add(imageList.Images[i]);
				imgListCopy.Images.SetKeyName(i, imageList.Images.Keys[i]);
			}

			GlobalImageCache[sKey] = imgListCopy;
		}

		//	Template interface to form -> init.
		//___________________________________________________________________________________________________
		void RetrieveMainFrameItems(ToolStripItemCollection items)
		{
			// Walks strip items depth-first and registers each tagged item. An untagged item has
			// an empty key and is skipped. A tag already present is stored with "_TB" appended, so
			// a menu entry and a toolbar button can share a tag; a third item with that tag
			// overwrites the "_TB" entry.
			string sKey;

			foreach (ToolStripItem item in items)
			{
				sKey = item.Tag == null ? "" : item.Tag.ToString();

				if (dictMainFrameItems.ContainsKey(sKey))
				{
					sKey += "_TB";
				}

				if (sKey.Length > 0)
				{
					dictMainFrameItems[sKey] = item;
				}

				// Recurses into drop-down items so nested menu entries are registered too.
				if (item is ToolStripMenuItem)
				{
					ToolStripMenuItem menuItem = (ToolStripMenuItem)item;

					RetrieveMainFrameItems(menuItem.DropDownItems);
				}
			}
		}

		/// <summary>
		/// Same registration for SandBar toolbar, menu bar and status bar collections, and it also
		/// hooks their combo boxes.
		/// </summary>
		void ObsoleteRetrieveMainFrameItems(ToolbarItemBaseCollection items)
		{
			string sKey;

			foreach (ToolbarItemBase item in items)
			{
				sKey = item.Tag == null ? "" : item.Tag.ToString();

				if (dictMainFrameItems.ContainsKey(sKey))
				{
					sKey += "_TB";
				}

				if (sKey.Length > 0)
				{
					dictMainFrameItems[sKey] = item;
				}

				if (item is MenuItemBase)
				{
					// Sub-items are registered here, and their own items are walked by recursion.
					foreach (MenuItemBase subitem in ((MenuItemBase)item).Items)
					{
						sKey = subitem.Tag == null ? "" : subitem.Tag.ToString();

						if (dictMainFrameItems.ContainsKey(sKey))
						{
							sKey += "_TB";
						}

						if (sKey.Length > 0)
						{
							dictMainFrameItems[sKey] = subitem;
						}

						ObsoleteRetrieveMainFrameItems(subitem.Items);
					}
				}

				// The combo's Name becomes its tag so the change handler and
				// dictComboBoxItemIndices can identify it. A combo item therefore needs a non-null
				// tag.
				if (item is ComboBoxItem)
				{
					ComboBoxItem item2 = (ComboBoxItem)item;
					ComboBox cb = item2.ComboBox;
					
					cb.Name = item2.Tag.ToString();

					cb.SelectedIndexChanged += OnComboBoxItemSelectedIndexChanged;
				}
			}
		}

		/// <summary>
		/// Scans all controls recursively to find the document container, strips and bars, and
		/// registers their items.
		/// </summary>
		void RetrieveMainControls(Control.ControlCollection controls)
		{

			foreach (Control c in controls)
			{
				if (c is DocumentContainer)
				{
					docContainer = (DocumentContainer)c;
				}

				// StatusStrip is tested before ToolStrip because it derives from ToolStrip.
				// Reversing the order would still register the items but skip the help-item setup.
				if (c is StatusStrip)
				{
					StatusStrip st = (StatusStrip)c;

					RetrieveMainFrameItems(st.Items);
					// The first status item becomes the help display and is blanked, so the strip
					// must have at least one item.
					statusStripHelpItem = st.Items[0];
					statusStripHelpItem.Text = "";
					if (ApplySystemFont)
					{
                        UpdateControlFont(st, SystemFonts.StatusFont);
					}
				}
				else if (c is ToolStrip)
				{
					ToolStrip ts = (ToolStrip)c;

					RetrieveMainFrameItems(ts.Items);
				}
				else if (c is StatusBar)
				{
					StatusBar sb = (StatusBar)c;

					ObsoleteRetrieveMainFrameItems(sb.Items);
					statusHelpItem = (StatusBarItem)(sb.Items[0]);
					statusHelpItem.Text = "";
					if (ApplySystemFont)
					{
                        UpdateControlFont(sb, SystemFonts.StatusFont);
					}
				}
				else if (c is MenuBar)
				{
					MenuBar mb = (MenuBar)c;

					ObsoleteRetrieveMainFrameItems(mb.Items);
					menuItems = mb.Items;
					if (ApplySystemFont)
					{
                        UpdateControlFont(mb, SystemFonts.MenuFont);
					}
				}
				else if (c is ToolBar)
				{
					ToolBar tb = (ToolBar)c;

					ObsoleteRetrieveMainFrameItems(tb.Items);
					tbItems = tb.Items;
					if (ApplySystemFont)
					{
                        UpdateControlFont(tb, SystemFonts.MenuFont);
					}
				}
				else if (c is NSToolBarContainer)
				{
					NSToolBarContainer nsTBC = (NSToolBarContainer)c;

					// Only containers whose name passes AppTemplate.IsWelnotor are registered,
					// keyed by name.
					if (AppTemplate.IsWelnotor(nsTBC.Name))
					{
                            dictMainFrameItems[nsTBC.Name] = nsTBC;
					}
				}

				// Children are scanned for every control, including those handled above.
				if (c.Controls != null)
					RetrieveMainControls(c.Controls);
			}
		}

		/// <summary>
		/// Replaces the control's font with the given face and keeps its style. Above design DPI
		/// the control's own size is kept; otherwise the given font's size is used.
		/// </summary>
		public void UpdateControlFont(Control c, Font font)
		{
            float size = ((RuntimeDPI > DesignDPI) ? c.Font.Size : font.Size);

            c.Font = new Font(font.Name, size, c.Font.Style);
        }

		/// <summary>
		/// Parses image data from a token. The text between "__L" and the next "__" names a list in
		/// GlobalImageCache, and everything after "__I" is the image key; "__Lbuttons__Isave" gives
		/// list "buttons" and key "save". Without a list part, the "__I" text is loaded as a bitmap
		/// file. "__I" must come last because its value runs to the end.
		/// </summary>
		void SetCommandImage(string sData, ButtonItemBase btnItem)
		{
			int iImageSrcEnd;
			int iImageIndex;

			int iValueLength = 3;

			string sImageList = "";
			string sImageIndex = "";

			iImageIndex = sData.IndexOf("__L");
			if (iImageIndex >= 0)
			{
				iImageIndex += iValueLength;
				iImageSrcEnd = sData.IndexOf("__", iImageIndex);
				if (iImageSrcEnd >= 0)
				{
					sImageList = sData.Substring(iImageIndex, (iImageSrcEnd - iImageIndex));
				}
			}

			iImageIndex = sData.IndexOf("__I");
			if (iImageIndex >= 0)
			{
				iImageIndex += iValueLength;
				sImageIndex = sData.Substring(iImageIndex);
			}

			if (sImageList != "")
			{
				// The indexer throws KeyNotFoundException when no list was cached under that name.
				ImageList imgList = GlobalImageCache[sImageList];

				if (sImageIndex != "")
				{
					btnItem.Image = imgList.Images[sImageIndex];
				}
			}
			else
			{
				if (sImageIndex != "")
				{
					// A relative file path resolves against the current directory, which
					// SetTargetModule points at the module folder.
					btnItem.Image = new Bitmap(sImageIndex);
				}
			}
		}

		/// <summary>
		/// Uses everything after "__T" as the button text, so "__TSave" gives "Save". A token
		/// without the marker leaves the text unchanged.
		/// </summary>
		void SetCommandText(string sData, ButtonItemBase btnItem)
		{
			int iCommandTextIndex;

			int iValueLength = 3;

			iCommandTextIndex = sData.IndexOf("__T");
			if (iCommandTextIndex >= 0)
			{
				iCommandTextIndex += iValueLength;
				btnItem.Text = sData.Substring(iCommandTextIndex);
			}
		}

        /// <summary>
        /// Applies a state to a strip item. Enabled shows and enables it, Disabled shows it greyed,
        /// and Hidden hides it but leaves Enabled true; any other state throws. Value, index and
        /// list are only logged.
        /// </summary>
        void ProcessMainFrameItem(ToolStripItem item, FieldData field)
        {
            //	Process state settings. 
            AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Updating item {0}...", field.ID));
            AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Value {0}...", field.Value));
            AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Index {0}...", field.Index));
            AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]State {0}...", field.State));

            switch (field.State)
            {
                case FieldState.Enabled:
                    item.Enabled = true;
                    item.Visible = true;
                    break;

                case FieldState.Disabled:
                    item.Enabled = false;
                    item.Visible = true;
                    break;

                case FieldState.Hidden:
                    item.Enabled = true;
                    item.Visible = false;
                    break;

                default:
                    throw new Exception ("Unrecognized field state value.");
            }

            AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Updating item {0}...Done.", field.ID));
        }

		/// <summary>
		/// Applies the same state mapping to a SandBar item, then loads combo lists and selection,
		/// status text, or button images and text from the field.
		/// </summary>
		void ObsoleteProcessMainFrameItem(ToolbarItemBase tbItem, FieldData field)
		{
			//	Process state settings. 
			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Updating item {0}...", field.ID));
			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Value {0}...", field.Value));
			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Index {0}...", field.Index));
			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]State {0}...", field.State));
			switch (field.State)
			{
				case FieldState.Enabled:
					tbItem.Enabled = true;
					tbItem.Visible = true;
					break;

				case FieldState.Disabled:
					tbItem.Enabled = false;
					tbItem.Visible = true;
					break;

				case FieldState.Hidden:
					tbItem.Enabled = true;
					tbItem.Visible = false;
					break;

				default:
					throw new Exception ("Unrecognized field state value.");
			}

			if (tbItem is ComboBoxItem)
			{
				ComboBox cb = ((ComboBoxItem)tbItem).ComboBox;

				// BeginUpdate and EndUpdate keep the combo from repainting while its list is
				// rebuilt. The list type is stored in Tag so the change handler can choose between
				// sending text or an index.
				if (field.HasList)
				{
					cb.BeginUpdate();
					cb.Items.Clear();
					for (int i = 0; i < field.List.Length; i++)
					{
						cb.Items.Add(field.List[i]);
					}
					cb.EndUpdate();

					cb.Tag = field.ListType;
				}

				// Values below -1 become -1, meaning no selection. The applied index is recorded
				// so the change handler can ignore the resulting change.
				cb.SelectedIndex = Math.Max(field.Index, -1);

				dictComboBoxItemIndices[cb.Name] = cb.SelectedIndex;
			}
			else if (tbItem is StatusBarItem)
			{
				StatusBarItem itemSB = (StatusBarItem)tbItem;

				// An empty value leaves the current status text in place.
				if (field.Value.Length > 0)
				{
					itemSB.Text = field.Value;
				}
			}
			else if (tbItem is ButtonItemBase)
			{
				ButtonItemBase itemBtn = (ButtonItemBase)tbItem;

				if (field.HasList)
				{
					string[] ListTokens = field.List;

					// Token positions: 0 is the image for plain buttons, 1 the image for menu
					// items, 2 the text for plain buttons, and 3 the text for menu items. Any
					// further tokens are ignored.
					for (int i = 0; i < ListTokens.Length; i++)
					{
						switch (i)
						{
							case 0:
								if (itemBtn is ButtonItem)
								{
									SetCommandImage(ListTokens[i], itemBtn);
								}
								break;

							case 1:
								if (itemBtn is MenuButtonItem || itemBtn is MenuBarItem)
								{
									SetCommandImage(ListTokens[i], itemBtn);
								}
								break;

							case 2:
								if (itemBtn is ButtonItem)
								{
									SetCommandText(ListTokens[i], itemBtn);
								}
								break;

							case 3:
								if (itemBtn is MenuButtonItem || itemBtn is MenuBarItem)
								{
									SetCommandText(ListTokens[i], itemBtn);
								}
								break;
						}
					}
				}
			}
			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 3, String.Format("[GUI]Updating item {0}...Done.", field.ID));
		}

		/// <summary>
		/// Disables every registered SandBar or strip item whose tag is not in
		/// dictAlwaysActiveItems; containers are left alone. Items stored under "_TB" keys are
		/// matched by their own tag.
		/// </summary>
		void NoDocumentMainFrameItems()
		{
			this.bUpdating = true;

			foreach (KeyValuePair<string, object> Entry in MainFrameItems)
			{
				if (Entry.Value is ToolbarItemBase)
				{
					ToolbarItemBase item = (ToolbarItemBase)Entry.Value;

					if (!dictAlwaysActiveItems.ContainsKey(item.Tag.ToString()))
					{
						item.Enabled = false;
					}
				}
				else if (Entry.Value is ToolStripItem)
				{
					ToolStripItem item = (ToolStripItem)Entry.Value;

					if (!dictAlwaysActiveItems.ContainsKey(item.Tag.ToString()))
					{
                        item.Enabled = false;
					}
				}
			}

			this.bUpdating = false;
		}

		/// <summary>
		/// Pushes the active key's item states to each registered item and its "_TB" twin.
		/// ActiveDocument and MainFrameItemData must be non-null. A document with a hide list is
		/// skipped entirely.
		/// </summary>
		public void UpdateMainFrameItems()
		{
			FieldData field;

			int iImageSrcEnd;
			int iImageIndex;

			int iValueLength = 3;

			string sImageList = "";
			string sImageIndex = "";

			string[] ListTokens;

            if (this.DocCmdHideLists.ContainsKey(this.ActiveDocument.Guid))
                return;

			// Stops the combo handler from reacting while SelectedIndex is being set.
			this.bUpdating = true;

			// Display changes
			foreach (KeyValuePair<string, FieldData> Entry in MainFrameItemData)
			{
				field = Entry.Value;
				if (MainFrameItems.ContainsKey(field.ID))
				{
					if (MainFrameItems[field.ID] is ToolStripItem)
					{
						ToolStripItem tbItem = (ToolStripItem)MainFrameItems[field.ID];
						ProcessMainFrameItem(tbItem, field);
                        // The twin registered under the tag plus "_TB" receives the same field.
                        if (MainFrameItems.ContainsKey(field.ID + "_TB"))
						{
							tbItem = (ToolStripItem)MainFrameItems[field.ID + "_TB"];
							ProcessMainFrameItem(tbItem, field);
						}
					}
					else if (MainFrameItems[field.ID] is ToolbarItemBase)
					{
						ToolbarItemBase tbItem = (ToolbarItemBase)MainFrameItems[field.ID];
						ObsoleteProcessMainFrameItem(tbItem, field);
						if (MainFrameItems.ContainsKey(field.ID + "_TB"))
						{
							tbItem = (ToolbarItemBase)MainFrameItems[field.ID + "_TB"];
							ObsoleteProcessMainFrameItem(tbItem, field);
						}
					}
					else if (MainFrameItems[field.ID] is NSToolBarContainer)
					{
						// For toolbar containers, the first list token selects a background image,
						// using the same "__L"/"__I" format as SetCommandImage.
						NSToolBarContainer tbCont = (NSToolBarContainer)MainFrameItems[field.ID];

						ListTokens = field.List;

						if (ListTokens != null)
						{
							sImageList = "";
							sImageIndex = "";
							iImageIndex = ListTokens[0].IndexOf("__L") + iValueLength;
							// IndexOf returns -1 when "__L" is absent, so the sum is below 3 and
							// the list search is skipped.
							iImageSrcEnd = iImageIndex >= iValueLength ? ListTokens[0].IndexOf("__", iImageIndex) : -1;
							if (iImageSrcEnd >= 0)
							{
								sImageList = ListTokens[0].Substring(iImageIndex, (iImageSrcEnd - iImageIndex));
							}

							iImageIndex = ListTokens[0].IndexOf("__I");
							if (iImageIndex >= 0)
							{
								sImageIndex = ListTokens[0].Substring(iImageIndex + iValueLength);
							}

							// A missing list, key or file is ignored, and the background stays as
							// it was.
							try
							{
								if (sImageList != "")
								{
									ImageList imgList = GlobalImageCache[sImageList];

									if (sImageIndex != "")
									{
										tbCont.BackgroundImage = imgList.Images[sImageIndex];
									}
								}
								else
								{
									if (sImageIndex != "")
									{
										tbCont.BackgroundImage = new Bitmap(sImageIndex);
									}
								}
							}
							catch
							{
							}
						}
					}
				}
			}

			this.bUpdating = false;
		}

		/// <summary>
		/// Cuts the path at the last separator, so an assembly path yields its folder, then makes
		/// that folder the current directory.
		/// </summary>
		private void SetInitialDir(string sPath)
		{
			//	Set current directory to app path.
			sPath = sPath.Substring(0, sPath.LastIndexOf(Path.DirectorySeparatorChar));
			Directory.SetCurrentDirectory (sPath);
		}

		/// <summary>
		/// Returns the first command-line argument if it contains "." plus FileExtension after its
		/// first character and has no invalid path characters; otherwise returns null. The argument
		/// is upper-cased first, so FileExtension must be upper case to match.
		/// </summary>
		public string ShellOpenDocument()
		{
			string sDocumentPath = null;

			string[] cmdLineTokens = Environment.GetCommandLineArgs();

			if (cmdLineTokens.Length > 1)
			{
				if (cmdLineTokens[1].ToUpper().IndexOf("." + FileExtension) > 0 && cmdLineTokens[1].IndexOfAny(Path.GetInvalidPathChars()) == -1)
				{
					sDocumentPath = cmdLineTokens[1];
				}
			}

			return sDocumentPath;
		}
		//	END INTERNAL FUNCTIONS
		//____________________________________________________________________________
		//____________________________________________________________________________

		//	Module/Document resolution.
		//	______________________________________________________________________
		//	(Internal) Returns a caption used to identify the document view.
		//	Not used to return the file name associated with the document.
		public string GetDocCaption(DockControl doc)
		{
			// Removes every '*' from the tab text.
			string sCaption = doc.Text.Replace("*", "");
			return sCaption;
		}

		/// <summary>
		/// Builds the caption from the scenario description and adds the document counter when no
		/// file backs the document; description "Case" with counter 3 gives "Case3". A document
		/// without scenarios gets an empty caption.
		/// </summary>
		private string GetNextDocCaption(DockControl doc)
		{
			string sCaption = "";
			ShellScenarios docScenarios = GetDocShellScenarios(doc);

			if (docScenarios != null)
			{
				sCaption += docScenarios.Description;
				if (docScenarios.File == null)
				{
					sCaption += iDocumentCounter.ToString();
				}
			}

			return sCaption;
		}

		public ShellScenarios GetDocShellScenarios(DockControl doc)
		{
			ShellScenarios docScenarios = null;
			// TryGetValue leaves null when the document has no scenarios.
			DocScenarios.TryGetValue(doc.Guid, out docScenarios);

			return docScenarios;
		}

		//	______________________________________________________________________
		//	(Internal) Gets a shell scenario for the specified document.
		// Scenario index is a valid index for the scenario.
		private ShellScenarioParams GetShellScenario(DockControl doc, int iScenario)
		{
			// Throws when the document is unknown or iScenario is out of range.
			return DocScenarios[doc.Guid].Params[iScenario];
		}

		/// <summary>
		/// The document must have scenarios, and SelectedScenario must be a valid index into
		/// Params.
		/// </summary>
		public ShellScenarioParams GetSelectedShellScenario(DockControl doc)
		{
			ShellScenarios docScenarios = GetDocShellScenarios(doc);

			return docScenarios.Params[docScenarios.SelectedScenario];
		}

		//	______________________________________________________________________
		//	(Internal) Switches to the target document.
		//	Use target information including comm wrapper object, namespace and module id.
		public void SwitchDocumentTargetModule(DockControl doc)
		{
			Module module;

			// Makes doc active, then restores the CommWrapper, GUI assembly, namespace and working
			// folder for its selected scenario. ActiveDocument is set first because the ModuleId
			// read next is keyed by this document. No wrapper or assembly is created here, so the
			// module must already have been entered through SetTargetModule.
			ActiveDocument = doc;

			string ModuleId = this.ModuleId;

			// A scenario with no module yet leaves the current target unchanged.
			if (ModuleId != null)
			{
				ModuleId = ModuleId.ToLower();
				module = ModuleInfo[ModuleId];

				Comm = ModuleCommWrappers[ModuleId];

				if (module.shell)
				{
					ModuleGuiAssembly = ShellGuiAssembly;
					ModuleNamespace = ShellNamespace;
				}
				else
				{
					ModuleGuiAssembly = ModuleGuiAssemblies[ModuleId];
					ModuleNamespace = module.GuiAssembly.Namespace;
				}

				// Resets to the shell folder first so that a relative module path resolves from
				// there.
				Directory.SetCurrentDirectory(ShellGuiAssembly.Location.Substring(0, ShellGuiAssembly.Location.LastIndexOf(Path.DirectorySeparatorChar)));

				if (!module.shell)
				{
					Directory.SetCurrentDirectory(module.Path);
				}
			}
		}
		//	END MODULE/DOCUMENT RESOLUTION

		//	Functional/Navigation Methods.
		//	______________________________________________________________________
		//	(Internal) Sets target (new) module for selected document.
		//	Use this method to set the target module before invocating document engine commands, including navigation.
		//	Use the "bNew" version to initialize a new document.
		//	Module names are case-insensitive.
		//	SwitchFrom trips the UI input event on the old module.
		public void SetTargetModule(string sModule, DockControl doc,
			bool bNew = false, bool bSwitchFrom = true, string sNewDocument = null, int iNewScenario = -1, bool bUpdateUI = true, bool bForceReset = false)
		{
			// Moves doc's selected scenario to sModule, or to the scenario's own module when
			// sModule is null. It applies any pending scenario action, lets the current module
			// hand over its data, picks the target's wrapper, assembly, namespace and folder,
			// records the last and current module, then initialises or switches the engine
			// document and refreshes the form when bUpdateUI is set.
			Module module;
			ShellScenarios docScenarios;
			ShellScenarioParams scenario;

			Dictionary<string, ParamData> dictParams;

			Response appResponse;

			bool bOverride = false;

			// A reset is requested only when neither side is the shell (or bForceReset is set),
			// the target is not the module just left, no file is being opened, and ModuleResetCase
			// holds. Because && binds tighter than ||, bForceReset overrides only the shell test.
			bool bResetModule = (ModuleId != ShellId && sModule != ShellId || bForceReset) &&
				sModule != LastModuleId && sNewDocument == null && ModuleResetCase;

			// Re-entering the current module without a UI update does nothing; sModule is compared
			// in lower case.
			if (sModule != null && sModule.ToLower() == ModuleId && !bUpdateUI)
			{
				return;
			}

			docScenarios = GetDocShellScenarios(doc);

			Cursor.Current = Cursors.WaitCursor;

			// Scenario actions apply only when the target is not the shell. The nested shell call
			// made in the Add case passes ShellId and so skips this block.
			if (sModule != ShellId)
			{	// Extract fields from scenario actions.

				ModuleData = null;

				switch (docScenarios.Action)
				{
					case ShellScenarioAction.Remove:
						// Removes the selected scenario, and if it was the last one the selection
						// moves back: three scenarios with 2 selected leave two with 1 selected.
						// Switch-from is skipped because the scenario no longer exists.
						docScenarios.Params.RemoveAt(docScenarios.SelectedScenario);
						if (docScenarios.SelectedScenario == docScenarios.Params.Count)
						{
							docScenarios.SelectedScenario--;
						}
						bSwitchFrom = false;
						break;

					// Clear keeps scenario 0, selects it and skips switch-from.
					case ShellScenarioAction.Clear:
						docScenarios.SelectedScenario = 0;
						bSwitchFrom = false;
						break;

					case ShellScenarioAction.Add:
						// Captures the current scenario's data in ModuleDataScenario and seeds the
						// new scenario with its Scenarios entry before the shell initialises it.
						DocTemplate.SwitchFromModule (Comm, doc.Guid, docScenarios, ref ModuleDataScenario, true, false, true);	// Get last scenario data.
						ModuleData = new Dictionary<ModuleDataType, object>();
						ModuleData[ModuleDataType.Scenarios] = ModuleDataScenario[ModuleDataType.Scenarios];	// Pass previous scenario data.

						// The new scenario runs the requested module or, if none was given, the
						// current one. Its item map is created after selection so it is stored
						// under the new key.
						docScenarios.Params.Add(new ShellScenarioParams(Guid.NewGuid(), "", sModule == null ? this.ModuleId : sModule));
						docScenarios.SelectedScenario = iNewScenario;

						MainFrameItemData = new Dictionary<string, FieldData>(20);

						// Initialises the shell engine for the new scenario, then clears the
						// carried data and any pending next module.
						SetTargetShell(doc, true, false);

						ModuleData = null;
						NextModuleId = null;
						break;

					// Gives the loaded scenario a fresh item map and drops any pending module.
					case ShellScenarioAction.Load:		// Load scenario action.
						MainFrameItemData = new Dictionary<string, FieldData>(20);
						NextModuleId = null;
						break;

					// Selects the requested scenario; bOverride lets a scenario marked as shell
					// return to the shell.
					case ShellScenarioAction.Switch:
						docScenarios.SelectedScenario = iNewScenario;
						bOverride = true;
						break;
				}
			}

			if (bSwitchFrom)
			{	// SwitchFrom needs to occur on target BEFORE the target is change to the new module.
				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Switch from app engine document module...");
				DocTemplate.SwitchFromModule(Comm, doc.Guid, docScenarios, ref ModuleData, true, ModuleId == ShellId || sModule == ShellId, false);
				// If scenario data was captured earlier, its Scenarios and NavigationActiveForms
				// entries replace those just handed over, and the capture is cleared.
				if (ModuleDataScenario != null)
				{
					ModuleData[ModuleDataType.Scenarios] = ModuleDataScenario[ModuleDataType.Scenarios];
					ModuleData[ModuleDataType.NavigationActiveForms] = ModuleDataScenario[ModuleDataType.NavigationActiveForms];
					ModuleDataScenario = null;
				}
				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Switch from app engine document module...Done.");
			}

			scenario = docScenarios.Params[docScenarios.SelectedScenario];

			// With no explicit module, a shell-marked scenario goes to the shell only during a
			// Switch; otherwise its recorded module is used.
			if (sModule == null)
			{
				sModule = scenario.Shell && bOverride ? ShellId : scenario.Module;
			}

			sModule = sModule.ToLower();
			// ModuleInfo must contain the id, or the lookup throws KeyNotFoundException.
			module = ModuleInfo[sModule];

			Directory.SetCurrentDirectory(ShellGuiAssembly.Location.Substring(0, ShellGuiAssembly.Location.LastIndexOf(Path.DirectorySeparatorChar)));

			if (!module.shell)
			{
				Directory.SetCurrentDirectory(module.Path);
			}

			// Each module gets one wrapper, which is then reused. Its settings carry the module
			// folder, all module paths and the shell path.
			if (!ModuleCommWrappers.ContainsKey(sModule))
			{
				Settings commSettings = new Settings(module.id);
				commSettings.Path = Directory.GetCurrentDirectory();
				commSettings.ModulePath = dictModulePath;
				commSettings.ShellPath = sShellPath;

				ModuleCommWrappers[sModule] = new CommWrapper(module.id, module.VarAssembly.File, true, commSettings);
			}

			Comm = ModuleCommWrappers[sModule];

			// GUI assemblies are loaded once per module; the shell uses the caller's assembly.
			if (ModuleGuiAssemblies.ContainsKey(sModule))
			{
				ModuleGuiAssembly = ModuleGuiAssemblies[sModule];
			}
			else
			{
				if (module.shell)
				{
					ModuleGuiAssembly = ShellGuiAssembly;
				}
				else
				{
					ModuleGuiAssembly = Assembly.LoadFrom(module.GuiAssembly.File);
				}
				ModuleGuiAssemblies[sModule] = ModuleGuiAssembly;
			}

			if (module.shell)
			{
				ModuleNamespace = ShellNamespace;
			}
			else
			{
				ModuleNamespace = module.GuiAssembly.Namespace;
			}

			// Normally the module being left. After an overridden switch to a shell scenario, it
			// is the scenario's recorded module instead.
			LastModuleId = scenario.Shell && bOverride ? scenario.Module : this.ModuleId;
			// Must follow the LastModuleId write, which reads the old value.
			this.ModuleId = sModule;

			// Parameter source: navigation-supplied parameters first, then command-line parameters
			// on the first start when nothing is carried over, otherwise an empty set.
			if (DocInitParams != null)
			{
				dictParams = DocInitParams;
			}
			else
			{
				if (ModuleData == null && InitSequence)
				{
					dictParams = DocTemplate.GetCommandLineParams();
				}
				else
				{
					dictParams = new Dictionary<string, ParamData>(10);
				}
			}

			// bNew initialises the engine document; otherwise the document switches to the module,
			// with a reset when bResetModule holds.
			if (bNew)
			{	// New session calls initialize method.
				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Initialize app engine document...");
				appResponse = DocTemplate.InitDocument(Comm, doc.Guid, docScenarios, dictParams, sNewDocument, ModuleData);
				if (bUpdateUI)
				{
					RefreshForm(appResponse, doc);
				}
				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Initialize app engine document...Done.");
			}
			else
			{
				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Switch to app engine document module...");
				appResponse = DocTemplate.SwitchToModule(Comm, doc.Guid, docScenarios, dictParams, ModuleData, bResetModule);
				if (bUpdateUI)
				{
					RefreshForm(appResponse, doc);
				}
				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Switch to app engine document module...Done.");
			}

			// A shutdown instruction shows its message and sets ExitSequence, which the callers
			// check.
			if (appResponse.Navigation.HasInstruction(NavInstruction.Shutdown))
			{
				if (appResponse.Message != null)
					AppTemplate.DisplayMessage(appResponse.Message);

				ExitSequence = true;
			}

			// When the UI is not refreshed, the module the engine navigated to is saved for later.
			if (!bUpdateUI && appResponse.Navigation.Module != null)
			{
				NextModuleId = appResponse.Navigation.Module;
			}

			// Records where the scenario now is. A non-shell target sets Module and clears Shell;
			// the shell only sets Shell, so the previous module is kept.
			scenario = docScenarios.Params[docScenarios.SelectedScenario];
			if (sModule != ShellId)
			{	// Non-shell module in shell.
				scenario.Shell = false;
				scenario.Module = this.ModuleId;
			}
			else
			{	// Shell module.
				scenario.Shell= true;
			}

			Cursor.Current = Cursors.Arrow;
		}

		//	______________________________________________________________________
        //	(Internal) Clears all scenarios in current document.
		public void ShellScenariosClear(DockControl doc)
		{
			// Reduces doc's scenarios to one. A file-backed document loses its file and takes a
			// new counter value, so it reads as untitled.
			ShellScenarios docScenarios = GetDocShellScenarios(doc);

			if (docScenarios.File != null)
			{
				iDocumentCounter++;
				docScenarios.File = null;
			}

			// Walks from last to first. Each scenario above 0 is removed through a Remove action,
			// scenario 0 is reset through Clear, and only that final call updates the UI; with
			// three scenarios the order is remove 2, remove 1, clear 0.
			for (int iScenario = docScenarios.Params.Count - 1; iScenario >= 0 ; iScenario--)
			{
				docScenarios.Action = iScenario > 0 ? ShellScenarioAction.Remove : ShellScenarioAction.Clear;
				SetTargetModule(null, doc, false, false, null, -1, iScenario == 0, false);
			}

			docScenarios.Action = ShellScenarioAction.None;
			doc.Text = GetNextDocCaption(doc);

			// An empty response gives OnDocState non-null arguments with default title and flags.
			FireDocStateEvent(new Response(), doc);
		}

		//	______________________________________________________________________
		//	(Internal) Saves shell scenario to specified file - serialization.
		public void ShellScenariosSave(Object sender, DockControl doc, ShellScenarioAction eAction)
		{
			// Sets the action and asks the validator; an invalid action is cleared and nothing is
			// saved. Otherwise each scenario is selected in turn, its module restored, and the
			// navigation sent through the engine.
			int iScenario;
			int iScenarioPrevious;

			ShellScenarios docScenarios = GetDocShellScenarios(doc);

			docScenarios.Action = eAction;

			if (!IsShellScenarioActionValid(docScenarios))
			{
				docScenarios.Action = ShellScenarioAction.None;
				return;
			}

			iScenarioPrevious = docScenarios.SelectedScenario;

			for (iScenario = 0; iScenario < docScenarios.Params.Count; iScenario++)
			{
				docScenarios.SelectedScenario = iScenario;

				SwitchDocumentTargetModule(doc);
				NavigateEvent(sender, doc, false, null);
			}

			//	Reset current scenario.
			FreezeShellScenarioUI = false;
			// Restores the originally selected scenario and navigates it again so its module and
			// form are current.
			if (iScenarioPrevious != docScenarios.SelectedScenario)
			{
				docScenarios.SelectedScenario = iScenarioPrevious;
				SwitchDocumentTargetModule(doc);
				NavigateEvent(sender, doc, false, null);
			}

			docScenarios.Action = ShellScenarioAction.None;
			// The caption is rebuilt because a save can give the document a file.
			doc.Text = GetNextDocCaption(doc);

			FireDocStateEvent(new Response(), doc);
		}

		//	______________________________________________________________________
		//	(Internal) Sets target to the shell module.
		public void SetTargetShell(DockControl doc, bool bNew, bool bSwitchFrom)
		{
			// Shell target with UI update and no forced reset.
			SetTargetModule(ShellId, doc, bNew, bSwitchFrom);
		}

		//	Document Handling.
		//	______________________________________________________________________
		//	(Internal) Creates/recreates document container, if required.
		private void RecreateDocContainer()
		{
			// Builds a document container with its own dock manager owned by the frame and
			// subscribes the tab-change handler. It is used when no container exists or the
			// previous one was disposed; index 0 places it first in the frame's controls.
			MainFrame.SuspendLayout();

			// Create sanddock document container.
			docContainer = new DocumentContainer();
			docContainer.Name = "docContainer";
			docContainer.Manager = new SandDockManager();
			docContainer.Manager.DockSystemContainer = MainFrame;
			docContainer.Manager.OwnerForm = MainFrame;
			docContainer.Manager.ActiveTabbedDocumentChanged += OnActiveTabbedDocumentChanged;
			docContainer.Parent = MainFrame;
			MainFrame.Controls.Add(docContainer);
			MainFrame.Controls.SetChildIndex(docContainer, 0);

			MainFrame.ResumeLayout();
		}

		//	Creates new document (default scenario).
		public void AddNewShellDocument(DockControl doc, string sNewDocument, bool bTransfer = false)
		{
			// Opens a new or file-based document in a tab. The current document hands off its
			// data, the scenarios are registered, each scenario is initialised in the shell and
			// then its module without UI updates, and scenario 0 is finally switched to with a UI
			// refresh.
			ShellScenarios docScenarios;
			ShellScenarioParams scenario;
			string sModule;
			
			if (docContainer.IsDisposed)
			{
				RecreateDocContainer();
			}

			// The comparison uses ==, so the limit applies when the count reaches exactly
			// MaxDocuments.
			if (MaxDocuments > 0 && docContainer.Manager.Documents.Length == MaxDocuments)
			{
				MessageBox.Show("The maximum number of open documents has been reached.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Refuses a file that another document already has open; paths are compared as exact
			// strings.
			if (doc == null && sNewDocument != null)
			{
				foreach (DockControl d in docContainer.Manager.Documents)
				{
					docScenarios = DocScenarios[d.Guid];
			        if (docScenarios.File != null)
					{
						if (docScenarios.File == sNewDocument)
						{
							MessageBox.Show("The document is already open.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}
				}
			}

			//	Switch from any current document.
			if (ActiveDocument != null)
			{	// SwitchFrom needs to occur on target BEFORE the target is change to the new module.
				// With bTransfer, the current data goes to ModuleDataScenario to seed the new
				// document; otherwise it goes to ModuleData.
				if (bTransfer)
				{	// true if document loaded.
					DocTemplate.SwitchFromModule(Comm, ActiveDocument.Guid, GetDocShellScenarios(ActiveDocument), ref ModuleDataScenario, true, false, true);
				}
				else
				{
					DocTemplate.SwitchFromModule(Comm, ActiveDocument.Guid, GetDocShellScenarios(ActiveDocument), ref ModuleData, true, false, false);
				}
			}
			else
			{
				ModuleData = null;
			}

			//	Add a document.
			iDocumentCounter++;

			// A supplied doc is reused; otherwise a new tabbed document joins the container's
			// manager.
			if (doc == null)
			{
				doc = new TabbedDocument();				// Include document in TabbedDockControl.
				doc.Manager = docContainer.Manager;		// Include document in TabbedDockControl.
			}

			doc.Text = "";			// Set document caption to blank - caption set later on scenario/document setup.
			doc.AutoScroll = true;
			// OnDocClosing handles the save prompt and engine cleanup for this document.
			doc.Closing += OnDocClosing;
			doc.Open();

		    if (sNewDocument == null)
			{	// Create a new document.
				// New document: a single scenario in the current module, with action Open.
				docScenarios = new ShellScenarios();
				docScenarios.Params = new List<ShellScenarioParams>(5);
				docScenarios.Params.Add (new ShellScenarioParams (Guid.NewGuid(), "", ModuleId));
				docScenarios.Action = ShellScenarioAction.Open;		// Open new document. See ShellGui.cs for configuration.
			}
			else
			{	// Open document defined in specified file.
				// File document: scenarios are read with BinaryFormatter using
				// ShellScenarioDeserializationBinder, then tagged with the file path.
				using (FileStream fs = new FileStream(sNewDocument, FileMode.Open, FileAccess.Read))
				{
					BinaryFormatter bf = new BinaryFormatter();

					//	Required when loading and deserializing scenario objects.
					bf.Binder = new ShellScenarioDeserializationBinder();

					docScenarios = (ShellScenarios)bf.Deserialize(fs);
					docScenarios.File = sNewDocument;
				}

				docScenarios.Action = ShellScenarioAction.Load;		// Open document in scenarios file. See ShellGui.cs for configuration.
			}

			docScenarios.SelectedScenario = 0;
			scenario = docScenarios.Params[0];

			// Registered before the first SetTargetModule, which reads doc's scenarios.
			DocScenarios[doc.Guid] = docScenarios;		// Save document scenario maintenance structure.

			MainFrameItemData = new Dictionary<string, FieldData>(20);
			sModule = scenario.Module;

			// The shell is always initialised first for the scenario; any module it requests is
			// left in NextModuleId.
			SetTargetShell(doc, true, false);		// Select shell module, initialize for new document.

			// For a new document, a module requested during shell start-up replaces the scenario's
			// module; a file keeps its recorded module.
			if (NextModuleId != null)
			{	// Setting NextModuleId flag tells us to switch to transfer document - ignore last module on file.
				if (sNewDocument == null)
				{
					sModule = NextModuleId;
				}
				NextModuleId = null;
			}

			// If start-up was told to shut down, the window closes before any module is
			// initialised.
			if (InitSequence && ExitSequence)
			{
				// Close if Front End forces an exit - due to local delimiters
				Close();
				return;
			}
			
			SetTargetModule(sModule, doc, true, true, sNewDocument, -1, false);	// bNew = true. Select target module, initialize for new document.

			//	Additional scenarios.
			for (int iScenario = 1; iScenario < docScenarios.Params.Count; iScenario++)
			{
				// Each further scenario is loaded the same way, shell first and then its module,
				// both without UI refresh.
				docScenarios.SelectedScenario = iScenario;

				scenario = docScenarios.Params[iScenario];
				sModule = scenario.Module;

				docScenarios.Action = ShellScenarioAction.Load;		// Open document
				SetTargetShell(doc, true, false);					// Select shell module, initialize for new document
				SetTargetModule(sModule, doc, true, true, sNewDocument, -1, false);	// bNew = true. Select target module, initialize for new document
			}

			//	Pass scenario data to next document.
			ModuleData = null;

			// Final action for scenario 0: Open after a transfer, None otherwise.
			if (bTransfer)
			{
				docScenarios.Action = ShellScenarioAction.Open;	// Fix for transfer tool, fetch form instead of reset.
			}
			else
			{
				docScenarios.Action = ShellScenarioAction.None;
			}
			docScenarios.SelectedScenario = 0;
			scenario = docScenarios.Params[docScenarios.SelectedScenario];

			// A scenario still on the shell is sent to the module the shell last left.
			if (scenario.Module == ShellId)
			{
				scenario.Module = LastModuleId;
			}
			// The only call here with a UI refresh: it switches scenario 0 to its module and shows
			// its form.
			SetTargetModule(scenario.Module, doc, false, false, sNewDocument, docScenarios.SelectedScenario);	// bNew = false. Select target module, switch to next document.

			doc.Text = GetNextDocCaption(doc);		// Set document caption based on actvie document scenario.

			FireDocStateEvent(new Response(), doc);

			// Remembered so the tab-change handler can focus it; InitSequence ends after the first
			// document opens.
			NewDocumentCreated = doc;
			InitSequence = false;
		}

		/// <summary>
		/// Replaces doc's scenarios with those read from a file and initialises each one in the
		/// shell and then its module with action eAction, without UI refresh or a final switch.
		/// Each scenario gets a new Guid, so its keys differ from any earlier load of the same
		/// file.
		/// </summary>
		public void LoadShellCaseDataInDocument(DockControl doc, string sNewDocument, ShellScenarioAction eAction)
		{
			ShellScenarios docScenarios;
			ShellScenarioParams scenario;
			string sModule;

			using (FileStream fs = new FileStream(sNewDocument, FileMode.Open, FileAccess.Read))
			{
				BinaryFormatter bf = new BinaryFormatter();

				//	Required when loading and deserializing scenario objects.
				bf.Binder = new ShellScenarioDeserializationBinder();

				docScenarios = (ShellScenarios)bf.Deserialize(fs);
				docScenarios.File = sNewDocument;
			}

			docScenarios.Action = eAction;
			docScenarios.SelectedScenario = 0;
			scenario = docScenarios.Params[0];
			
			scenario.Id = Guid.NewGuid();

			DocScenarios[doc.Guid] = docScenarios;		// Save document scenario maintenance structure.

			MainFrameItemData = new Dictionary<string, FieldData>(20);
			sModule = scenario.Module;

			SetTargetShell(doc, true, false);		// Select shell module, initialize for new document.
			SetTargetModule(sModule, doc, true, true, sNewDocument, -1, false);	// bNew = true. Select target module, initialize for new document.

			//	Additional scenarios.
			for (int iScenario = 1; iScenario < docScenarios.Params.Count; iScenario++)
			{
				docScenarios.Action = eAction;
				docScenarios.SelectedScenario = iScenario;
				scenario = docScenarios.Params[iScenario];

				scenario.Id = Guid.NewGuid();

				sModule = scenario.Module;

				SetTargetShell(doc, true, false);					// Select shell module, initialize for new document
				SetTargetModule(sModule, doc, true, true, sNewDocument, -1, false);	// bNew = true. Select target module, initialize for new document
			}
		}

		//	______________________________________________________________________
		//	(Internal) Creates new simple document (no shell - no docuemnt scenarios).
		public void AddNewDocument(DockControl doc, string sNewDocument)
		{
			// Single-module path used when no shell is configured. It opens a tab, initialises the
			// engine document with command-line parameters, then builds the first form or marks
			// the exit.
			if (docContainer.IsDisposed)
			{
				RecreateDocContainer();
			}

			//	Add a document.
			if (doc == null)
			{
				doc = new TabbedDocument();				// Include document in TabbedDockControl.
				doc.Manager = docContainer.Manager;		// Include document in TabbedDockControl.
			}

			doc.Text = "";			// Set document caption to blank - caption set later on scenario/document setup.
			doc.AutoScroll = true;
			doc.Closing += OnDocClosing;
			doc.Open();

			MainFrameItemData = new Dictionary<string, FieldData>(20);

			//	Initialize document.
			Comm.UserLanguage[DocumentScenarioKey] = (Language)(-1);

			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Initialize app engine document...");
			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Initialize app engine document...");
			Response appResponse = DocTemplate.InitDocument(Comm, doc.Guid, null, DocTemplate.GetCommandLineParams(), sNewDocument, ModuleData);

			// A response without navigation is treated like a shutdown.
			if (appResponse.Navigation == null || appResponse.Navigation.HasInstruction(NavInstruction.Shutdown))
			{
				if (appResponse.Message != null)
					AppTemplate.DisplayMessage(appResponse.Message);

				ExitSequence = true;
			}
			else
			{
				CreateForm(appResponse.Navigation, doc);
			}

			AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Initialize app engine document...Done.");

			NewDocumentCreated = doc;

			// During start-up, a shutdown closes the main window.
			if (InitSequence && ExitSequence)
			{
				// Close if Front End forces an exit - due to local delimiters
				Close();
				return;
			}
			
			InitSequence = false;
		}
		//	END DOCUMENT HANDLING

		//	General Event Handling.
		//	______________________________________________________________________
		//	(Event) Selected document closing, save document if necessary.
		//	Function checks scenarios for changes and tests each scenario.
		protected void OnDocClosing(object sender, DockControlClosingEventArgs e)
		{
			// The application's handler runs first, before any save prompt.
			if (OnAppDocClosing != null)
			{
				OnAppDocClosing(sender, e);
			}

			// Shell documents: the closing document is targeted, a save is offered if it was
			// modified, and then every scenario is exited in both the shell and its module.
			if (ShellId != null)
			{	// Check multi-scenario document for changes, save for changes.
				SwitchDocumentTargetModule(e.DockControl);

				ShellScenarios docScenarios = DocScenarios[e.DockControl.Guid];

				if (docScenarios.Modified)
				{
					// The prompt's language follows the user language of the closing document's
					// current scenario.
					switch (MessageBox.Show(String.Format("{0}{1} ?", (UserLanguage == Language.French ?
						"Voulez vous enregistrer les changements au " : "Do you want to save changes to "), GetDocCaption(e.DockControl)), "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
					{
						case DialogResult.Yes:
							ShellScenariosSave(ShellSave, e.DockControl, ShellScenarioAction.Save);
							break;

						// Cancel stops the close before any engine document is exited.
						case DialogResult.Cancel:
							e.Cancel = true;
							return;

						default:
							break;
					}
				}

				FreezeShellScenarioUI = true;
				ModuleData = null;

				// For each scenario, the shell's document is exited first; then the scenario's
				// module is entered without UI and its document is exited too.
				for (int iScenario = 0; iScenario < docScenarios.Params.Count; iScenario++)
				{
					ShellScenarioParams scenario = docScenarios.Params[iScenario];

					docScenarios.SelectedScenario = iScenario;
					SetTargetShell(e.DockControl, false, false);
					DocTemplate.ExitDocument(Comm, e.DockControl.Guid, docScenarios);

					SetTargetModule(scenario.Module, e.DockControl, false, false, "", iScenario, false);
					DocTemplate.ExitDocument(Comm, e.DockControl.Guid, docScenarios);
				}

				FreezeShellScenarioUI = false;
			}
			else
			{	// Check single document for changes, save for changes.
				// Single-module documents send the shutdown event. No navigation, or a navigation
				// to a form, cancels the close.
				NavData navigation = NavigateEvent ("B_XSHUTDOWN", e.DockControl);	// Include messages etc.

				if (navigation == null || navigation.Form != null)
				{
					e.Cancel = true;
					return;
				}

				// During application exit, this extra exit call is skipped.
				if (!ExitSequence)
				{	// Additional call to exit document.
					DocTemplate.ExitDocument(Comm, e.DockControl.Guid, null);
				}
			}

			//	Create empty document when current document closing.
			if (this.MaintainOpenDoc && !ExitSequence && docContainer.Manager.Documents.Length == 1)
			{
				// The closing document is still counted, so a count of 1 means it is the last. A
				// fresh document replaces it unless the application is exiting.
				if (ShellId != null)
				{
					ActiveDocument = null;
					AddNewShellDocument(null, null);
				}
				else
				{
					AddNewDocument(null, null);
				}
			}

			// When no replacement was added, the single counted document is the closing one, so
			// the items are disabled.
			if (docContainer.Manager.Documents.Length == 1)
			{
				NoDocumentMainFrameItems();
			}

			// Disposed here, after engine cleanup has finished.
			e.DockControl.Dispose();
		}

		/// <summary>
		/// Retargets the engine to the newly active tab, reapplies command hiding and item states,
		/// and notifies the application.
		/// </summary>
		public void OnActiveTabbedDocumentChanged(Object sender, EventArgs e)
		{
			if (ExitSequence)
			{
				// Avoid the re-entrant endless loop
				return;
            }

			// ActiveDocument is updated before anything reads the per-document properties.
			DockControl doc = this.ActiveDocument = docContainer.Manager.ActiveTabbedDocument;

			if (doc == null)
			{
				return;
			}

			if (ShellId != null)
			{
				// A document with no controls has no form yet, so retargeting is left to its
				// setup.
				if (doc.Controls.Count > 0)
				{
					SwitchDocumentTargetModule(doc);
				}
			}

			// Proceed with command hiding.
			if (this.DocCmdHideLists.ContainsKey(doc.Guid))
			{
				string[] cmdHideList = this.DocCmdHideLists[doc.Guid];
				this.RecurseToolbarItems(cmdHideList);
				this.RecurseMenuItems(cmdHideList);
			}

			if (MainFrameItemData != null)
			{
				UpdateMainFrameItems();
			}

			// A null response gives OnDocState null arguments.
			FireDocStateEvent(null, doc);

			// Once a different tab becomes active, the newly created document is focused and
			// forgotten.
			if (NewDocumentCreated != null && doc.Guid != NewDocumentCreated.Guid)
			{
				NewDocumentCreated.Focus();
				NewDocumentCreated = null;
			}
		}

		public void OnFormClosing(Object sender, FormClosingEventArgs e)
		{
			// Set first so that closing documents neither creates replacements nor runs the
			// tab-change handler.
			ExitSequence = true;

			if (docContainer.Manager != null)	// Manager can be null when module file not found
			{
				// Activates the first document, then asks each document to close. A refusal
				// cancels form closing and clears ExitSequence.
				docContainer.Manager.Documents[0].Activate();

				foreach (DockControl tDoc in docContainer.Manager.Documents)
				{
				    if (!tDoc.Close())
				    {
				        e.Cancel = true;

				        ExitSequence = false;

				        return;
				    }
				}
			}

			// Every module's engine is told the application is exiting; without a shell, only the
			// single Comm is told.
			if (ShellId != null)
			{
				foreach (KeyValuePair<string, CommWrapper> Entry in ModuleCommWrappers)
				{
	    			Entry.Value.Engine.AppExit ();
				}
			}
			else
			{
    			Comm.Engine.AppExit ();
			}

			LogFile.Close();
		}

		//	Form handling.
		//	______________________________________________________________________
		//	(Event) Selected main form activation, reset modal form active (on top).
		public void OnFormActivated(Object sender, EventArgs e)
		{
			// Brings the topmost modal dialog forward whenever the main form is activated.
			FormTemplate ft = ModalTemplates.Count > 0 ? ModalTemplates[ModalTemplates.Count - 1] : null;

			if (ft != null)
			{
				ft.form.Activate();
			}
		}
		//	Communication.
		//	______________________________________________________________________
		//	Fire event to refresh UI if document changed.
		public void FireDocStateEvent(Response appResponse, DockControl doc)
		{
			// OnDocState is invoked directly, so the application must supply it. A null response
			// sends null arguments; otherwise the title, modified flag, section and scenarios go
			// with the document.
			OnDocState(null, appResponse == null ? null :
				new AppDocStateEventArgs(appResponse.DocTitle, appResponse.DocDataModified, appResponse.DocSection, doc, GetDocShellScenarios(doc)));
		}

		//	Funcitional/Navigation inteface.
		//	______________________________________________________________________
		//	(Internal) Displays dialog (form).
		//	Use this method instead of Form.ShowDialog() to ensure consistent UI behaviour.
		//	Also waits until is returns before returning to calling method/form -
		// - similar to Form.ShowDialog().
		public static void DisplayDialog(Form form, Form owner)
		{
			// Limits the dialog to the primary working area, makes it a fixed, centred, scrollable
			// dialog outside the taskbar, then shows it modally and blocks until it closes.
			form.Width = Math.Min (form.Width, Screen.PrimaryScreen.WorkingArea.Width);
			form.Height = Math.Min (form.Height, Screen.PrimaryScreen.WorkingArea.Height);

			form.AutoScroll = true;
			form.StartPosition = FormStartPosition.CenterParent;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MaximizeBox = false;
			form.MinimizeBox = false;
			form.ShowInTaskbar = false;
			form.SizeGripStyle = SizeGripStyle.Hide;

            form.ShowDialog(owner);
		}

		//	Misc.
		//	______________________________________________________________________
		//	(Internal) Gets UI language for the application.
		public static Language GetUILanguage()
		{
			// Only the en-CA and fr-CA cultures map to a language; any other culture returns
			// (Language)(-1).
			Language ui = (Language)(-1);

			if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "en-CA")
			{
				ui = Language.English;
			}
			else if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "fr-CA")
			{
				ui = Language.French;
			}

			return ui;
		}

		/// <summary>
		/// Builds the form named by the navigation, looking first in the module GUI assembly and
		/// namespace, then in the shell's. Modal forms are shown as dialogs with their own template
		/// pushed on ModalTemplates. Other forms have their root panel moved into the document,
		/// optionally with the scenario window, and get a FormTemplate stored in doc.Tag.
		/// </summary>
		protected void CreateForm(NavData Navigation, DockControl doc)
		{
			FormTemplate ft;
			Form form = null;
			UserDockableWindow ds = null;
			Control scenarioContainer = null;
			Control ctlFocus = null;
			Type type;
			bool bShellScenarios;
			TabPage scenario = null;

			if (ModuleId == ShellId && Navigation == null)
			{
				return;
			}

			// A shell request moves the scenario to the shell first; with a reset, the current
			// module is queued as the one to return to.
			if (Navigation.HasInstruction(NavInstruction.ShellModule))
			{
				if (Navigation.HasInstruction(NavInstruction.ResetShellModule))
				{
					NextModuleId = ModuleId;		// If module reset requested, reset return module to module requesting shell...
				}
				SetTargetShell(doc, false, true);
			}

			if (Navigation.Form == null)
			{
				return;
			}

			// The type name is the namespace plus the navigation's form name. The shell fallback
			// also switches CurrentFormNamespace to the shell's namespace.
			type = ModuleGuiAssembly.GetType(ModuleNamespace + "." + Navigation.Form);
			CurrentFormNamespace = ModuleNamespace;

			if (type == null)
			{
				type = ShellGuiAssembly.GetType(ShellNamespace + "." + Navigation.Form);
				CurrentFormNamespace = ShellNamespace;
			}

			// Passing true allows a non-public constructor. A type found in neither assembly
			// leaves type null and fails here.
			form = (Form)Activator.CreateInstance(type, true);

			if (ApplySystemFont)
			{
                UpdateControlFont(form, SystemFonts.MessageBoxFont);
			}

			if (Navigation.HasInstruction(NavInstruction.Modal))
			{
				// The Tab flag stays raised until the dialog has been shown.
				this.TabKeyPressed = true;
				form.Shown += OnFormShown;

				ft = new FormTemplate(this, doc, form, null, form.Controls);
				ft.ApplyDesignerOverrides (form.Controls);

				ft.InitForm(true);	// Initialize all values

				ModalTemplates.Add (ft);	// Keep track of multiple dialogs.

				OnFormCreated(null, (new AppFormCreatedEventArgs(form, doc)));

				if (!String.IsNullOrEmpty (Navigation.FormTitle))
				{
					form.Text = Navigation.FormTitle;
				}

				doc.FindForm().TopMost = false;

				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Showing dialog...");
				DisplayDialog(form, docContainer.Manager.OwnerForm);
				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 1, "[GUI]Showing dialog...Done.");
			}
			else
			{
				// The application's handler decides whether scenario controls are shown; a
				// navigation with no scenario display overrides that answer.
				bShellScenarios = OnFormCreated(null, (new AppFormCreatedEventArgs(form, doc)));

				if (Navigation.Scenarios == ScenarioDisplay.None)
				{
					bShellScenarios = false;
				}

				//	Clear any existing forms not removed by the designer in current document.
				doc.Controls.Clear();
				doc.Font = form.Font;	// So panels will dock for some especially nice UI.

				if (bShellScenarios)
				{	// Create scenario controls and apply scenario parameters.
					// The scenario window comes from the shell's FormScenarios type, and its first
					// child is the scenario container.
					ds = (UserDockableWindow)Activator.CreateInstance(ShellGuiAssembly.GetType (ShellNamespace + ".FormScenarios", true));

					if (ApplySystemFont)
					{
                        UpdateControlFont(ds, SystemFonts.MessageBoxFont);
					}

					scenarioContainer = ds.Controls[0];

                    if (ShellId != null)
                    {
						ShellScenarios docScenarios = GetDocShellScenarios(doc);

						// Scenarios become read-only for a read-only display unless the navigation
						// marks them editable.
						if (!Navigation.HasInstruction(NavInstruction.EditableScenarios))
						{	// Some transfer between modules flag required scenarios editable, regardless of permissions defined in Gui.cs.
							docScenarios.ReadOnly = Navigation.Scenarios == ScenarioDisplay.ReadOnly;
						}

						for (int iControl = 0; iControl < scenarioContainer.Controls.Count; iControl++)
						{
							string sId = scenarioContainer.Controls[iControl].Name;

							if (sId == "B_SHELL_SCENARIO")
							{
								TabControl scenarioTabControl = (TabControl)ds.Controls[0].Controls[iControl];

								// Adds blank tabs until there is one per scenario, so three
								// scenarios and one tab add two. Read-only mode also removes any
								// extra tabs.
								for (int iScenario = scenarioTabControl.TabPages.Count; iScenario < docScenarios.Params.Count; iScenario++)
								{
									scenarioTabControl.TabPages.Add("");	// Updated on input event.
								}

								// Taken before extra tabs are removed, so SelectedScenario must
								// fit both counts.
								scenario = scenarioTabControl.TabPages[docScenarios.SelectedScenario];

								if (docScenarios.ReadOnly)
								{	//	Ensure the scenario count is as expected..
									for (int iScenario = scenarioTabControl.TabPages.Count - 1; iScenario >= docScenarios.Params.Count; iScenario--)
									{
										scenarioTabControl.TabPages.RemoveAt(iScenario);
									}
								}

								// In tab mode, the form's panel goes into the selected tab and the
								// separate container is hidden.
								if (ScenariosAsTabControl)
								{
									scenarioContainer.Visible = false;

									scenario.Controls.Add(form.Controls[0]);
								}
							}
							else
							{
								// In read-only mode the other scenario controls are hidden.
								if (docScenarios.ReadOnly)
								{
									scenarioContainer.Controls[iControl].Visible = false;
								}
							}
						}
                    }

                    if (!ScenariosAsTabControl)
					{
						// The panel is added hidden and becomes visible after the template has
						// initialised it.
						form.Controls[0].Visible = false;

						doc.Controls.Add(form.Controls[0]);
					}
					doc.Controls.Add(scenarioContainer);
				}
				else
				{
					form.Controls[0].Visible = false;

					doc.Controls.Add(form.Controls[0]);
				}

				// The template covers the document's controls, and the first control starts the
				// tab order.
				ft = new FormTemplate (this, doc, form, ds, doc.Controls);
				ft.FirstInTabOrder = ft.controls[0];
				ft.ScenarioContainer = scenarioContainer;
                ft.ApplyDesignerOverrides(doc.Controls);

				ft.InitForm(true);	// Initialize all values.

				doc.Tag = ft;	// Keep track of template objects.

				// The document's first control becomes visible only after InitForm has filled it.
				doc.Controls[0].Visible = true;
				OnFormCreated(null, (new AppFormCreatedEventArgs(form, doc)));

				//	Set control focus to the first visible form control.
				ctlFocus = ft.FirstInTabOrder;

				// Walks forward through the form's tab order until it reaches a tab stop; if none
				// is found, no focus is set.
				while(!ctlFocus.TabStop)
				{
					ctlFocus = ctlFocus.FindForm().GetNextControl(ctlFocus, true);
					if (ctlFocus == null)
					{
						break;
					}
				}

				//	Set focus to first visible tab stop & scenario control.
				if (doc == DocContainer.Manager.ActiveTabbedDocument)
				{
					Control ctlScenario;
					// Focus is set only in the active tab, and only when there is no scenario tab
					// control or its selected tab is this scenario.
					if (!ft.FlattenedControls.TryGetValue("B_SHELL_SCENARIO", out ctlScenario) ||
						((TabControl)ctlScenario).SelectedIndex == GetDocShellScenarios(doc).SelectedScenario)
					{
						if (ctlFocus != null)
						{
							ctlFocus.Select();
							ctlFocus.Focus();
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears the Tab flag that was raised when the modal form was created.
		/// </summary>
		private void OnFormShown(Object sender, EventArgs e)
		{
			this.TabKeyPressed = false;
		}

		//	Checks if new document requested.
		protected bool IsFormNavigation(NavData Navigation)
		{
			// True when the navigation names a form, a module or a move to the shell.
			if (Navigation == null)
			{
				return false;
			}

			if (Navigation.Form == null && Navigation.Module == null && !Navigation.HasInstruction(NavInstruction.ShellModule))
			{
				return false;
			}

			return true;
		}

		//	(Internal) Refresh Form - Processes a navigation request and results of the request.
		//	Returns true if a navigation request has been made, else false.
		//	Function processes - module load, refreshes form template.
		protected NavData RefreshForm(Response appResponse, DockControl doc)
		{
			// Handles an engine response for doc. Delayed requests go to the template's message
			// handler, document navigation opens a new document, and otherwise the form is updated
			// in place, rebuilt, or moved to another module. Returns the navigation, or null when
			// there is none, the shell is exiting or a document was opened.
			FormTemplate ft = (FormTemplate)doc.Tag;
			ShellScenarios docScenarios = GetDocShellScenarios (doc);
		    bool bModuleChange = false;

			NavData navigation = appResponse.Navigation;

			if (navigation == null || ShellId != null && ExitSequence)
			{
				return null;
			}

			// Delayed navigation updates the current template, or the topmost modal one, without a
			// full initialisation.
			if (navigation.HasInstruction(NavInstruction.Delay))
			{
				// Delaying form refresh - let message handler process the request
				if (navigation.ModalActive)
					ft = ModalTemplates[ModalTemplates.Count - 1];

				ft.UpdateForm(appResponse, false, false);
				return ft.ProcessNavigationMessage (navigation, doc);
			}
			else if (navigation.Mode == NavMode.Document)
			{	// Document navigation so call new document instead of form template.
				// Closing a modal pops its template, and any queued module is entered before the
				// new document opens.
				if (navigation.HasInstruction(NavInstruction.CloseModal))
				{
					ModalTemplates.RemoveAt(ModalTemplates.Count - 1);	// Terminate modal form.
				}

				if (NextModuleId != null)
				{	// Next module requested - set before initial reset.
					SetTargetModule(NextModuleId, doc, false, true, null, -1, false);
					NextModuleId = null;
				}

				// Navigation parameters are visible to the new document only during this call.
				DocInitParams = navigation.InitParams;

				AddNewShellDocument(null, null, navigation.HasInstruction(NavInstruction.PassData));

				DocInitParams = null;

				return null;
			}
			else
			{
				// While InitSequence holds, the frame and application are localised on every
				// refresh.
				if (InitSequence)
				{	// First form - run again without localization.
					AppTemplate.Localize(MainFrame, doc, false);

					if (OnAppLocalize != null)
					{
						OnAppLocalize(this, new EventArgs());
					}
				}

				if (ft != null)		// Already created a form.
				{
					if (ScenariosAsTabControl && docScenarios != null)
					{
						Control ctlScenarios;
						ft.FlattenedControls.TryGetValue("B_SHELL_SCENARIO", out ctlScenarios);
						TabControl TCScenarios = (TabControl)ctlScenarios;

						if (TCScenarios != null)
						{
							// If the tab count, the selected tab or the tab's content disagrees
							// with the scenarios, the form is rebuilt.
							if (docScenarios.Params.Count != TCScenarios.TabPages.Count || TCScenarios.SelectedIndex != docScenarios.SelectedScenario ||
								TCScenarios.SelectedTab.Controls.Count == 0)
							{
								CreateForm(navigation, doc);
								return navigation;
							}
						}
					}

					if (navigation.Module != null)
					{	// Module change requested, only change for new/different module.
						Type type = null;
						Form splash = null;

						// An optional FormSplash from the shell is shown while the module changes.
						type = ShellGuiAssembly.GetType (ShellNamespace + ".FormSplash", false);

						if (type != null)
						{
							splash = (Form)Activator.CreateInstance(type);
							if (splash != null)
							{
								splash.Show (this.MainFrame);
								splash.Refresh();
							}
						}

						// Going from one non-shell module to another first passes through the
						// shell and forces a reset on the second step, so a move from a to b runs
						// a, shell, b.
						if (ModuleId != ShellId && navigation.Module.ToLower() != ShellId)
						{
							SetTargetModule(ShellId, doc, false, true, null, -1, false);	// bNew = false, bSwitchFrom = true, bUpdateUI = false.
							bModuleChange = true;
						}

						DocInitParams = navigation.InitParams;

						SetTargetModule(navigation.Module.ToLower(), doc, false, true, null, -1, true, bModuleChange);

						DocInitParams = null;
						
						if (splash != null)
						{
							splash.Close();
						}
					}
					else
					{
						// The form is updated in place when no form is named, localisation is
						// requested, or the current form's type name contains both the requested
						// form and the module namespace.
						if (navigation.Form == null || navigation.HasInstruction(NavInstruction.ApplyLocalization) ||
							(ft.form.GetType().ToString().Contains(navigation.Form) && ft.form.GetType().ToString().Contains(ModuleNamespace)))
						{	// Just update form template (for re-positin, etc.).
                            // With localisation on, the first document relocalises the frame and
                            // the current form is rebuilt under its own name; type Ns.FormMain
                            // gives FormMain.
                            if (Comm.ApplyLocalization)
							{
								if (!InitSequence && doc == DocContainer.Manager.Documents[0])
								{
									AppTemplate.Localize(MainFrame, doc, false);

									if (OnAppLocalize != null)
									{
										OnAppLocalize(this, new EventArgs());
									}
								}
								navigation.Form = ft.form.GetType().ToString().Substring(ft.form.GetType().ToString().LastIndexOf('.') + 1);
								CreateForm(navigation, doc);
								return navigation;
							}

							CurrentFormNamespace = ModuleNamespace;

							if (navigation.HasInstruction(NavInstruction.CloseModal))
							{
								ModalTemplates.RemoveAt(ModalTemplates.Count - 1);
							}

							// When a modal dialog is active, its template is the one refreshed.
							if (navigation.ModalActive)
								ft = ModalTemplates[ModalTemplates.Count - 1];

							ft.InitForm(false);				// Update display controls from message.
						}
						else if (navigation.Form != null)
						{	// Form change requested.
							CreateForm(navigation, doc);
						}
					}
				}
				else				// No forms have been created yet, proceed with form creation.
				{
					CreateForm(navigation, doc);
				}
			}

			return navigation;
		}

		//	(Internal) Displays a new form, generates new document if necessary.
		//	Automatically refreshes in-place updates.
		//	Returns true if a navigation request has been made, else false.
		public NavData Navigate (Response appResponse, DockControl doc)
		{
			return RefreshForm(appResponse, doc);
		}

		//	Overload displays a new form for any navigation mode.
		//	Automatically refreshes in-place updates.
		//	Returns navigation request, if any.
		public NavData NavigateEvent (string sEvent, DockControl doc = null, Dictionary<string, ParamData> initParams = null)
		{
			// Defaults to the active document when none is given.
			DockControl docActive = doc == null ? ActiveDocument : doc;
			doc = docActive;

			ShellScenarios docScenarios = GetDocShellScenarios(docActive);

			if (doc.Controls.Count > 0)
			{	// To determine UI focus when user moves between forms.
                doc.Controls[0].Focus();
			}

			// Sends the event to the engine for the document's current scenario and handles the
			// response through RefreshForm.
			return Navigate(DocTemplate.NavigateEvent (Comm, doc.Guid, docScenarios, sEvent, initParams), doc);
		}

		//	______________________________________________________________________
		//	Executes scenario actions in all scenarios for current document.
		public void ShellScenarioNavigate(Object sender, DockControl doc)
		{
			// Sends the navigation to every scenario except the selected one while the UI is
			// frozen, then unfreezes and handles the selected one last so its form remains shown.
			// With three scenarios and 1 selected, the order is 0, 2, then 1.
			ShellScenarios docScenarios = GetDocShellScenarios(doc);
			int iScenario = docScenarios.SelectedScenario;

			FreezeShellScenarioUI = true;
			docScenarios.Action = ShellScenarioAction.Navigate;

			if (!IsShellScenarioActionValid(docScenarios))
			{
				FreezeShellScenarioUI = false;
				docScenarios.Action = ShellScenarioAction.None;
				return;
			}

			for (int i = 0; i < docScenarios.Params.Count; i++)
			{
				if (i != iScenario)
				{
					docScenarios.SelectedScenario = i;

					SwitchDocumentTargetModule(doc);
					NavigateEvent(sender, doc, false, null);
				}
			}

			FreezeShellScenarioUI = false;
			docScenarios.SelectedScenario = iScenario;
			SwitchDocumentTargetModule(doc);
			NavigateEvent(sender, doc, false, null);

			docScenarios.Action = ShellScenarioAction.None;
		}

		//	(Internal) Fires validation event to ensure scenario validity (within current module).
		public bool IsShellScenarioActionValid(ShellScenarios docScenarios)
		{
			// Without a validator, every action is allowed.
			if (OnShellScenarioAction == null)
			{
				return true;
			}

			return OnShellScenarioAction(null, new AppShellScenarioActionEventArgs(docScenarios));
		}
		//	END FUNCTIONAL INTERFACE

		//	Command hiding - Menu and Toolbar.
		//	(Internal) Hide all menu & toolbar itmes without specified tags.
		//	Function used for restricted modes (eg: modal dialogs).
		public void RecurseMenuItems(string[] cmdHideList)
		{
			// Works on the SandBar menu bar items found at start-up; nothing happens if there were
			// none.
			ToolbarItemBaseCollection items = this.menuItems;

			RecurseMenuItems(items, cmdHideList);
		}

		/// <summary>
		/// Makes each menu item visible unless it should be hidden. With a list, items whose tag is
		/// in it are hidden. With no list and no open documents, every tagged item except new, open
		/// and close is hidden; with documents open, everything is shown. Sub-items are handled
		/// recursively.
		/// </summary>
		void RecurseMenuItems(ToolbarItemBaseCollection items, string[] cmdHideList)
		{
			bool bHide;

			if (items == null) return;

			foreach (MenuItemBase item in items)
			{
				bHide = false;

				if (cmdHideList != null)
				{
					foreach (string cmd in cmdHideList)
					{
						if (item.Tag != null && item.Tag.ToString() == cmd)
						{
							bHide = true;
							break;
						}
					}
				}
				else
				{
					if (this.docContainer.Manager.Documents.Length == 0)
					{
						if (item.Tag != null && item.Tag.ToString() != "ID_FILE_NEW" && item.Tag.ToString() != "ID_FILE_OPEN" && item.Tag.ToString() != "ID_APP_CLOSE")
						{
							bHide = true;
						}
					}
				}

				item.Visible = !bHide;

				RecurseMenuItems((item.Items), cmdHideList);
			}
		}
		//	End command hiding

		public void UpdateHelp(Control c, string HelpText)
		{
			// Clears both help displays, then shows the trimmed help text cut at its first line
			// break. Empty text, or text starting with a line break, leaves them blank. Errors are
			// shown in a message box.
			string sHelpText = "";

			try
			{
				if (statusHelpItem != null)
				{
					statusHelpItem.Text = "";
				}
				if (statusStripHelpItem != null)
				{
					statusStripHelpItem.Text = "";
				}

				sHelpText = sHelpText + HelpText.Trim();
				if (sHelpText.Length == 0 || sHelpText[0] == '\n')
				{
					return;
				}
				int iPos = sHelpText.IndexOf('\n');
				if (iPos > 0)
				{
					sHelpText = sHelpText.Substring(0, iPos - 1);
				}

				if (statusHelpItem != null)
				{
					statusHelpItem.Text = sHelpText;
				}
				if (statusStripHelpItem != null)
				{
					statusStripHelpItem.Text = sHelpText;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

		//	Primary command processing.
		//	Template encapsulation for form's ProcessEngineCommand function.
		//	Variable debugger is triggered by pressing [CONTROL] [V] ("Command-V").
		//	function processes command before form => "interrupt handler".
		public bool VarDebug(Message m)
		{
			// When the key matches with only Control held, sends the variable-debug event for the
			// active document and reports the message as handled; other keys return false.
			DockControl doc = ActiveDocument;
			ShellScenarios docScenarios = GetDocShellScenarios(doc);

			//	Trap CONTROL V.
			if (m.WParam.ToInt32() == 118 && Control.ModifierKeys == Keys.Control)
			{
				Cursor.Current = Cursors.WaitCursor;

				DocTemplate.NavigateEvent(Comm, doc.Guid, docScenarios, "F_VAR_DEBUG", null);

				Cursor.Current = Cursors.Arrow;

				return true;
			}

			return false;
		}

		/// <summary>
		/// Asks the engine for variable parameters. dictParams is replaced only when the response
		/// has navigation with parameters, and is left alone for a null doc.
		/// </summary>
		public void VarParams(DockControl doc, ref Dictionary<string, ParamData> dictParams)
		{
			if (doc == null)
			{
				return;
			}

			ShellScenarios docScenarios = GetDocShellScenarios(doc);

			Response Response = DocTemplate.NavigateEvent(Comm, doc.Guid, docScenarios, "F_VAR_PARAMS", null);

			if (Response.Navigation != null)
			{
				if (Response.Navigation.InitParams != null)
				{
					dictParams = Response.Navigation.InitParams;
				}
			}
		}
		//	END variable debugger

		//	Tab key handling.
		//	______________________________________________________________________
		//	(Helper) Iterates through next tab stop on local or main form.
		public Control GetNextTabStop(Form form, Control currentControl, bool bForward)
		{
			// Steps through the form's tab order until it finds a visible, enabled tab stop. A
			// grid counts only when it is enabled and holds an enabled cell. Returns null once the
			// order runs out.
			Control nextControl = currentControl;
			bool bProcessGrid;

			do
			{
				bProcessGrid = false;

				nextControl = form.GetNextControl(nextControl, bForward);

				if (nextControl == null) return nextControl;

				if (nextControl is SandGrid)
				{
					SandGrid sg = (SandGrid)nextControl;

					if (sg.Enabled)
					{
						bProcessGrid = GetNextGridCell(sg, null, bForward) == null;
					}
				}

			} while (!(nextControl.TabStop && nextControl.Visible && nextControl.Enabled) || bProcessGrid);

			return nextControl;
		}

		/// <summary>
		/// Finds the next enabled cell. Without a start cell, it begins at the first cell of the
		/// first row going forward, or the last cell of the last row going back. Otherwise it moves
		/// to the next or previous cell and crosses into the neighbouring visible row. Cells not in
		/// the Enabled state are skipped; null means none remains, and an empty grid returns null.
		/// </summary>
		private NSGridCell GetNextGridCell(SandGrid sg, NSGridCell gridCell, bool bForward)
		{
			if (sg.Rows.Count == 0) { return null; }

			do
			{
				NSGridCell nextCell;

				if (gridCell == null)
				{
					GridRow gr = bForward ? sg.Rows[0] : sg.Rows[sg.Rows.Count - 1];
					nextCell = (NSGridCell)(bForward ? gr.FirstVisibleCell : gr.LastVisibleCell);
				}
				else
				{
					nextCell = (NSGridCell)(bForward ? gridCell.NextCell : gridCell.PreviousCell);

					if (nextCell == null)
					{
						if (bForward)
						{
							if (gridCell.ParentRow.NextVisibleRow != null)
							{
								nextCell = (NSGridCell)gridCell.ParentRow.NextVisibleRow.FirstVisibleCell;
							}
						}
						else
						{
							if (gridCell.ParentRow.PreviousVisibleRow != null)
							{
								nextCell = (NSGridCell)gridCell.ParentRow.PreviousVisibleRow.LastVisibleCell;
							}
						}
					}
				}

				gridCell = nextCell;
			}
			while (gridCell != null && gridCell.State != FieldState.Enabled);

			return gridCell;
		}

		//	Pre-handles tab key, puts control in appropriate focus.
		public bool ProcessTabKey(Message m)
		{
			// Handles Tab and Shift+Tab. Inside a grid it moves to the next enabled cell;
			// otherwise it moves to the next tab stop, selecting a grid's first enabled cell on
			// entry, and at the end rolls over to the scenario container or first control. Returns
			// true when it moved focus itself.
			DockControl doc = ActiveDocument;

			// Only the low 16 bits of WParam are compared with the key.
			int iKey = ((int)m.WParam & 0xFFFF);

			FormTemplate ft;
			Form form;
			
			SandGrid sg = null;
			MainTemplate mainTemplate = this;
			mainTemplate.LastFocusElement = null;
			FocusableGridElement fge = null;
			NSGridCell gridCell;
			Control c, nextControl;
			
			bool bProcessGrid = false, bCellEdit = false, bRollOver = false;

			if (iKey == (int)Keys.Tab)
			{
				TabKeyPressed = true;
				bool bForward = (Control.ModifierKeys != Keys.Shift);
				mainTemplate.LastFocusControl = c = GetFocusControl();

				if (c == null) return false;

				form = c.FindForm();

				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ProcessTabKey: control - {0}", c.Name));

				// Modal forms use the topmost modal template; main forms use the document's
				// template.
				if (form.Modal)
				{	// Local form native to current module.
					ft = ModalTemplates.Count > 0 ? ModalTemplates[ModalTemplates.Count - 1] : null;
				}
				else
				{	// Main form native to current module or shell.
					ft = (FormTemplate)doc.Tag;
				}

				// Finds the grid and cell behind the focused control, which may be an editor's
				// button, a cell editor, the spread editor or the grid itself.
				if (c is Button)
				{
					Control pc = c.Parent;

					if (pc != null && pc is NSGridMaskedTextBoxEditor)
					{	// Selected spread date button - send done to spread.
						NSGridMaskedTextBoxEditor cvtEditor = (NSGridMaskedTextBoxEditor)pc;

						sg = (SandGrid)ft.FlattenedControls[cvtEditor.Id];

						fge = sg.Rows[cvtEditor.Row].Cells[cvtEditor.Col];
					}
				}
				else if (c is NSGridTextBoxEditor)
				{	// Selected grid textbox into grid.
					NSGridTextBoxEditor cvtEditor = (NSGridTextBoxEditor)c;

					sg = (SandGrid)ft.FlattenedControls[cvtEditor.Id];

					fge = sg.Rows[cvtEditor.Row].Cells[cvtEditor.Col];

					bCellEdit = true;
				}
				else if (c is NSGridComboBoxEditor)
				{	// Selected grid comboboxox into grid.
					NSGridComboBoxEditor cvtEditor = (NSGridComboBoxEditor)c;

					sg = (SandGrid)ft.FlattenedControls[cvtEditor.Id];

					fge = sg.Rows[cvtEditor.Row].Cells[cvtEditor.Col];

					bCellEdit = true;
				}
				else if (c is NSGridMaskedTextBoxEditor)
				{	// Selected grid date textbox within cell - selected (focused) grid cell must be the row in which the date control is placed.
					NSGridMaskedTextBoxEditor cvtEditor = (NSGridMaskedTextBoxEditor)c;

					sg = (SandGrid)ft.FlattenedControls[cvtEditor.Id];

					fge = sg.Rows[cvtEditor.Row].Cells[cvtEditor.Col];

					bCellEdit = true;
				}
				else if (c is NSSpreadTextBoxEditor)
				{
					sg = (SandGrid)ft.FlattenedControls["F_SPREAD"];

					fge = sg.FocusedElement;

					bCellEdit = true;
				}
				else if (c is SandGrid)
				{
					sg = (SandGrid)c;

					fge = sg.FocusedElement;

					// Tab inside the grid itself is honoured unless the grid is the spread and
					// ObserveTabInSpread is off.
					bProcessGrid = ((sg.Name == "F_SPREAD" && !this.ObserveTabInSpread) ? false : true);
				}

				mainTemplate.LastFocusElement = fge;

				// If we have text input on the form I->K, and the focus is on a grid cell before transitioning to next control,
				// attempt to go to the next grid cell.  K is the "current" control, I is the control extracted after call to
				// get next focus control.
				// The user can't observe text changes in the spread (in-place editing).
				if ((bProcessGrid || bCellEdit) && fge is NSGridCell)
				{
					// Moves within the grid when possible. The return value is true only when the
					// grid itself held focus, and false when an editor did.
					gridCell = GetNextGridCell(sg, (NSGridCell)fge, bForward);
					if (gridCell != null)
					{
						sg.SelectElement(gridCell);
						return bProcessGrid;
					}
				}

				mainTemplate.NextFocusControl = nextControl = GetNextTabStop(form, c, bForward);

				if (nextControl != null)
				{
					AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ProcessTabKey: nextControl - {0}", nextControl.Name));

					if (nextControl is SandGrid)
					{	// Set initial focus to first grid cell.
						sg = (SandGrid)nextControl;

						gridCell = GetNextGridCell(sg, null, bForward);
						if (gridCell != null)
						{	// Select only non-null cells - spread row cells are null.
							sg.SelectElement(gridCell);
						}
					}

					// When leaving a grid, focus is moved here and the key is reported as handled.
					if (c is SandGrid)
					{
						nextControl.Select();
						nextControl.Focus();

						return true;
					}
				}
				else
				{
					if (ft == null) return false;

					// Past the last tab stop of a main form, focus rolls to the scenario
					// container, or to the template's first control when there is no container or
					// focus was already inside it.
					if (!form.Modal)
					{	// Don't roll to container for modal dialogs.
						nextControl = ft.ScenarioContainer;

						if (nextControl == null || nextControl == c.Parent)
						{
							nextControl = ft.controls[0];
						}
					}

					if (nextControl == null)
					{
						return false;
					}

					// Skips forward to a tab stop; if none is left, returns false.
					while (!nextControl.TabStop)
					{
						nextControl = form.GetNextControl(nextControl, bForward);
						if (nextControl == null)
						{
							return false;
						}
					}

					AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ProcessTabKey: nextControl (roll over) - {0}", nextControl.Name));

					while (bRollOver)
					{
						bRollOver = false;
						nextControl = GetNextTabStop(form, nextControl, bForward);

						if (nextControl is SandGrid)
						{
							sg = (SandGrid)nextControl;

							gridCell = GetNextGridCell(sg, null, bForward);
							if (gridCell != null)
							{
								sg.SelectElement(gridCell);
								return false;
							}
							else
							{
								bRollOver = true;		// Roll over through spread initial selection loop with null gridCell - non-valid spread row.
							}
						}
					}

					nextControl.Select();
					nextControl.Focus();
					return true;
				}

				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ProcessTabKey...done"));
			}

			return false;
		}

		public bool ConfirmTabKey(Message m)
		{
			// After a Tab press, replays the move if the UI was updated in the meantime. Focus is
			// put back on the last control or cell and ProcessTabKey runs again; if that does not
			// move focus, the next tab stop is focused. For Tab, TabKeyPressed is always cleared.
			if (((int)m.WParam & 0xFFFF) == (int)Keys.Tab)
			{
				// Without a recorded control there is nothing to replay.
				if (LastFocusControl == null)
				{
					TabKeyPressed = false;
					return false;
				}

				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ConfirmTabKey: control - {0}", LastFocusControl.Name));

				if (TabOrderConfirmationNeeded)
				{
					AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ConfirmTabKey: UI updated, confirmation needed"));
					TabOrderConfirmationNeeded = false;
					bool bForward = (Control.ModifierKeys != Keys.Shift);

					if (LastFocusElement != null)
					{
						LastFocusElement.Grid.SelectElement(LastFocusElement);	// Select cell for last control.
					}
					else
					{
						LastFocusControl.Select();
						LastFocusControl.Focus();
					}

					if (!ProcessTabKey(m))
					{
						Form form = LastFocusControl.FindForm();
						Control nextControl = GetNextTabStop(form, LastFocusControl, bForward);

						nextControl.Select();
						nextControl.Focus();
						TabKeyPressed = false;

						AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ConfirmTabKey...done"));

						return true;
					}
				}

				TabKeyPressed = false;

				AppTemplate.WriteLogEntry(LogFile, Comm.Settings, 2, String.Format("[GUI]ConfirmTabKey...done"));
			}

			return false;
		}

		public void ConfirmFocusControl (Form form)
		{
		}
		//	END Tab key handling

		//	Control Handling.
		//	______________________________________________________________________
		//	(Internal) Fires a SelectedIndexChanged event handler for a combobox.
		//	Use for combobox state changes.
		protected void OnComboBoxItemSelectedIndexChanged(Object sender, EventArgs e)
		{
			// Sends a SandBar combo's choice to the current form template as input. It is ignored
			// when there is no template, during item updates, when the combo is hidden or
			// unselected, or when the index equals the one last applied.
			FormTemplate ft = (FormTemplate)ActiveDocument.Tag;

			if (ft == null || bUpdating)
			{
				return;
			}

			ComboBox cb = (ComboBox)sender;
			// The list type stored in Tag chooses the payload: text for string lists and toggle
			// buttons, otherwise the index as a string.
			ListControlType ctlType = cb.Tag != null ? (ListControlType)cb.Tag : ListControlType.ComboBox;

			if (!cb.Visible || cb.SelectedIndex == -1)
			{
				return;
			}

			if (this.dictComboBoxItemIndices.ContainsKey(cb.Name) && dictComboBoxItemIndices[cb.Name] == cb.SelectedIndex)
			{
				return;
			}

			if (ctlType == ListControlType.StringList || ctlType == ListControlType.ToggleButton)
			{	// Submit string value.
				ft.TemplateInputEvent(cb.Name, cb.SelectedItem.ToString());
			}
			else
			{	// Submit index.
				ft.TemplateInputEvent(cb.Name, Convert.ToString(cb.SelectedIndex));
			}
		}

		//	Returns current focus control.
		protected Control GetFocusControl()
		{
			// Maps the native focus handle to a control. Returns null when nothing has focus or
			// the handle does not belong to a control of this application.
			Control cFocus= null;

			IntPtr iptr = GetFocus();

			if (iptr != IntPtr.Zero)
			{
				cFocus = Control.FromHandle (iptr);
			}

			return cFocus;
		}
		#endregion
	}
}
