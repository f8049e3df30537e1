/*
 * Holds what one application needs to talk to its NSCommon.AppEngine: the app name, the settings,
 * the engine itself, and per-session language and user-directory state that DocTemplate updates
 * after responses. All three constructors funnel into Init, which creates the engine and calls
 * AppInit with the settings before any request can be sent. The two shorter constructors build the
 * settings from the app name. Assembly load failures are shown with their fusion log and then
 * rethrown, so construction fails.
 */
using System.Collections.Generic;
using System.IO;

namespace RaldeNix
{
	public class CommWrapper
	{
		#region Constructor

		public CommWrapper(string sAppName, string sAssemblyName)
		{
			NSCommon.Settings settings = new NSCommon.Settings(sAppName);
			Init(sAppName, sAssemblyName, false, settings);
		}

		/// <summary>
		/// bPath is passed unchanged to the AppEngine constructor.
		/// </summary>
		public CommWrapper(string sAppName, string sAssemblyName, bool bPath)
		{
			NSCommon.Settings settings = new NSCommon.Settings(sAppName);
			Init(sAppName, sAssemblyName, bPath, settings);
		}

		public CommWrapper(string sAppName, string sAssemblyName, bool bPath, NSCommon.Settings settings)
		{
			Init(sAppName, sAssemblyName, bPath, settings);
		}

		protected void Init(string sAppName, string sAssemblyName, bool bPath, NSCommon.Settings settings)
		{
			this.sAppName = sAppName;
			// Keys are the strings DocTemplate.UpdateUserLanguage builds: the session id,
			// optionally followed by the selected scenario's id. The 5 is only an initial
			// capacity.
			dictUserLanguage = new Dictionary<string, NSCommon.Language>(5);
			dictUserLanguageLast = new Dictionary<string, NSCommon.Language>(5);
			sUserDirectory = "";

			this.settings = settings;

			try
			{
				engine = new NSCommon.AppEngine(sAssemblyName, bPath);
				engine.AppInit(settings);
			}
			catch (FileLoadException e)
			{
				string sLog = "";

				AppTemplate.ExploreException(e, ref sLog);
				System.Windows.Forms.MessageBox.Show(sLog + "\nFusion log file: " + e.FusionLog);

				// throw; keeps the original stack trace, so the caller gets the same exception
				// after the message box closes.
				throw;
			}
			catch (FileNotFoundException e)
			{
				string sLog = "";

				AppTemplate.ExploreException(e, ref sLog);
				System.Windows.Forms.MessageBox.Show(sLog + "\nFusion log file: " + e.FusionLog);

				throw;
			}
		}

		#endregion Constructor

		#region Public Properties

		#region Engine property

		private NSCommon.AppEngine engine;

		public NSCommon.AppEngine Engine
		{
			get { return engine; }
		}

		#endregion Engine property

		#region Settings property

		private NSCommon.Settings settings;

		public NSCommon.Settings Settings
		{
			get { return settings; }
		}

		#endregion Settings property

		#region AppName

		private string sAppName;

		public string AppName
		{
			get { return sAppName; }
		}

		#endregion AppName

		#region UserLanguage

		/// <summary>
		/// Current language per session key, starting empty; a key is first added as
		/// LanguageUnknown.
		/// </summary>
		private Dictionary<string, NSCommon.Language> dictUserLanguage;

		public Dictionary<string, NSCommon.Language> UserLanguage
		{
			get { return dictUserLanguage; }
			set { dictUserLanguage = value; }
		}

		#endregion UserLanguage

		#region UserLanguageLast

		/// <summary>
		/// For each key, the language it had before its most recent change.
		/// </summary>
		private Dictionary<string, NSCommon.Language> dictUserLanguageLast;

		public Dictionary<string, NSCommon.Language> UserLanguageLast
		{
			get { return dictUserLanguageLast; }
			set { dictUserLanguageLast = value; }
		}

		#endregion UserLanguageLast

		#region UserDirectory

		private string sUserDirectory;

		public string UserDirectory
		{
			get { return sUserDirectory; }
			set { sUserDirectory = value; }
		}

		#endregion UserDirectory

		#region ApplyLocalization

		/// <summary>
		/// Set from UpdateUserLanguage's result: true when the latest response with navigation data
		/// changed the language for its key.
		/// </summary>
		private bool bApplyLocalization;

		public bool ApplyLocalization
		{
			get { return bApplyLocalization; }
			set { bApplyLocalization = value; }
		}

		#endregion ApplyLocalization

		#endregion Public Properties
	}
}
