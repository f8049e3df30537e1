/*
 * Builds and sends the engine requests for a document's init, exit, switching from and to a
 * module, and navigation. Each method fills a Request with the app name, the session id as a
 * string and the document's scenarios, sets the message type, and passes it to
 * comm.Engine.AppRequest, which fills the Response. Engine exceptions are written to the event log
 * as a flattened chain and rethrown. After init, switch-to and navigation, navigation data in the
 * response updates the per-session language, the thread culture and the user directory on the
 * CommWrapper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

using NSCommon;

namespace RaldeNix
{
	public static class DocTemplate
	{
		#region Custom Methods -> Responses

		/// <summary>
		/// sNewDocument and dictModuleData go to the engine unchanged; unlike NavigateEvent, a
		/// message in the response is left for the caller.
		/// </summary>
		public static Response InitDocument(CommWrapper comm, Guid id, ShellScenarios docScenarios, Dictionary<string, ParamData> initParams, string sNewDocument, Dictionary<ModuleDataType, object> dictModuleData)
		{
			Request req = new Request();
			Response rsp = new Response();

			req.AppName = comm.AppName;
			req.SessionID = id.ToString();
			req.Scenarios = docScenarios;
			req.MsgType = "MSG_INIT";
			req.Field = "";
			req.Value = "";
			req.Nav = "";
			req.NewDocument = sNewDocument;
			req.Col = 0;
			req.Row = 0;
			req.InitParams = initParams;
			req.ModuleData = dictModuleData;

			try
			{
				comm.Engine.AppRequest(req, ref rsp);
			}
			catch (Exception e)
			{
				string sLog = "";
				AppTemplate.ExploreException(e, ref sLog);
				AppTemplate.WriteErrorToEventLog(sLog);
				throw e;
			}

			// Only when the engine returns navigation data; otherwise ApplyLocalization and
			// UserDirectory keep their previous values.
			if (rsp.Navigation != null)
			{
				comm.ApplyLocalization = UpdateUserLanguage(comm, id, docScenarios, rsp.Navigation);
				comm.UserDirectory = rsp.Navigation.UserDirectory;
			}

			return (rsp);
		}

		/// <summary>
		/// No init parameters or module data are set, and navigation data in the response is not
		/// applied.
		/// </summary>
		public static Response ExitDocument(CommWrapper comm, Guid id, ShellScenarios docScenarios)
		{
			Request req = new Request();
			Response rsp = new Response();

			req.AppName = comm.AppName;
			req.SessionID = id.ToString();
			req.Scenarios = docScenarios;
			req.MsgType = "MSG_EXIT";
			req.Field = "";
			req.Value = "";
			req.Nav = "";
			req.NewDocument = "";
			req.Col = 0;
			req.Row = 0;

			try
			{
				comm.Engine.AppRequest(req, ref rsp);
			}
			catch (Exception e)
			{
				string sLog = "";
				AppTemplate.ExploreException(e, ref sLog);
				AppTemplate.WriteErrorToEventLog(sLog);
				throw e;
			}

			return (rsp);
		}

		/// <summary>
		/// Replaces the caller's dictionary with a new one holding an empty placeholder object for
		/// each requested kind of data. After the call, the caller's variable holds the response's
		/// ModuleData.
		/// </summary>
		public static void SwitchFromModule(CommWrapper comm, Guid id, ShellScenarios docScenarios, ref Dictionary<ModuleDataType, object> dictModuleData, bool bCommon, bool bShell, bool bScenario)
		{
			Request req = new Request();
			Response rsp = new Response();

			dictModuleData = new Dictionary<ModuleDataType, object>(3);

			if (bCommon)
			{
				dictModuleData[ModuleDataType.ModCommonDT] = new object();
			}

			if (bShell)
			{
				dictModuleData[ModuleDataType.ModShellDT] = new object();
			}

			if (bScenario)
			{
				dictModuleData[ModuleDataType.ModScenarioDT] = new object();
			}

			req.AppName = comm.AppName;
			req.SessionID = id.ToString();
			req.Scenarios = docScenarios;
			req.MsgType = "MSG_SWITCHFROM";
			req.Field = "";
			req.Value = "";
			req.Nav = "";
			req.Col = 0;
			req.Row = 0;
			req.ModuleData = dictModuleData;

			try
			{
				comm.Engine.AppRequest(req, ref rsp);
			}
			catch (Exception e)
			{
				string sLog = "";
				AppTemplate.ExploreException(e, ref sLog);
				AppTemplate.WriteErrorToEventLog(sLog);
				throw e;
			}

			// The cast throws InvalidCastException if the engine returns another type; a null
			// ModuleData leaves the caller with null.
			dictModuleData = (Dictionary<ModuleDataType, object>)rsp.ModuleData;
		}

		/// <summary>
		/// dictModuleData and bResetCase go to the engine unchanged, and its navigation data is
		/// applied as in InitDocument.
		/// </summary>
		public static Response SwitchToModule(CommWrapper comm, Guid id, ShellScenarios docScenarios, Dictionary<string, ParamData> initParams, Dictionary<ModuleDataType, object> dictModuleData, bool bResetCase)
		{
			Request req = new Request();
			Response rsp = new Response();

			req.AppName = comm.AppName;
			req.SessionID = id.ToString();
			req.Scenarios = docScenarios;
			req.MsgType = "MSG_SWITCHTO";
			req.Field = "";
			req.Value = "";
			req.Nav = "";
			req.Col = 0;
			req.Row = 0;
			req.InitParams = initParams;
			req.ModuleData = dictModuleData;
			req.ModuleResetCase = bResetCase;

			try
			{
				comm.Engine.AppRequest(req, ref rsp);
			}
			catch (Exception e)
			{
				string sLog = "";
				AppTemplate.ExploreException(e, ref sLog);
				AppTemplate.WriteErrorToEventLog(sLog);
				throw e;
			}

			if (rsp.Navigation != null)
			{
				comm.ApplyLocalization = UpdateUserLanguage(comm, id, docScenarios, rsp.Navigation);
				comm.UserDirectory = rsp.Navigation.UserDirectory;
			}

			return (rsp);
		}

		/// <summary>
		/// Nav carries the navigation string and InitForm is false. A message in the response is
		/// shown in a message box and then cleared, so callers get the response without it and
		/// never see the user's answer.
		/// </summary>
		public static Response NavigateEvent(CommWrapper comm, Guid id, ShellScenarios docScenarios, string sNavigation, Dictionary<string, ParamData> initParams = null)
		{
			Request req = new Request();
			Response rsp = new Response();

			req.AppName = comm.AppName;
			req.SessionID = id.ToString();
			req.Scenarios = docScenarios;
			req.MsgType = "MSG_NAV";
			req.Field = "";
			req.Value = "";
			req.Nav = sNavigation;
			req.Col = 0;
			req.Row = 0;
			req.InitParams = initParams;
			req.InitForm = false;

			try
			{
				comm.Engine.AppRequest(req, ref rsp);
			}
			catch (Exception e)
			{
				string sLog = "";
				AppTemplate.ExploreException(e, ref sLog);
				AppTemplate.WriteErrorToEventLog(sLog);
				throw e;
			}

			if (rsp.Navigation != null)
			{
				comm.ApplyLocalization = UpdateUserLanguage(comm, id, docScenarios, rsp.Navigation);
				comm.UserDirectory = rsp.Navigation.UserDirectory;
			}

			if (rsp.Message != null)
			{
				AppTemplate.DisplayMessage(rsp.Message);
				rsp.Message = null;
			}

			return (rsp);
		}

		#endregion Custom Methods -> Responses

		#region Custom Methods -> Localization

		/// <summary>
		/// Returns true when the response's language differs from the one stored for this key; it
		/// then records the previous language and sets the current thread's culture and UI culture,
		/// en-CA for English and fr-CA for every other language. The first call for a key compares
		/// against LanguageUnknown, so any other language counts as a change.
		/// </summary>
		public static bool UpdateUserLanguage(CommWrapper comm, Guid id, ShellScenarios docScenarios, NSCommon.NavData Navigation)
		{
			string sKey = id.ToString();

			if (docScenarios != null)
			{
				// Appending the selected scenario's Id keeps a separate language per scenario
				// within one session.
				ShellScenarioParams p = docScenarios.Params[docScenarios.SelectedScenario];
				sKey += p.Id.ToString();
			}

			if (comm.UserLanguage.ContainsKey(sKey) == false)
			{
				comm.UserLanguage[sKey] = NSCommon.Language.LanguageUnknown;
			}

			if (Navigation.UserLanguage != comm.UserLanguage[sKey])
			{
				comm.UserLanguageLast[sKey] = comm.UserLanguage[sKey];
				comm.UserLanguage[sKey] = Navigation.UserLanguage;

				if (Navigation.UserLanguage == NSCommon.Language.LanguageEn)
				{
					System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-CA");
				}
				else
				{
					System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr-CA");
				}

				return (true);
			}
			else
			{
				return (false);
			}
		}

		#endregion Custom Methods -> Localization

		#region Custom Methods -> Utilities

		/// <summary>
		/// Turns each command-line argument after the program path into a TypeVar parameter.
		/// "key=value" splits at the first '=', so "a=b=c" gives key "a" and value "b=c". An
		/// argument with no '=', or starting with one, is used whole as both key and value, and a
		/// repeated key keeps the last value.
		/// </summary>
		public static Dictionary<string, ParamData> GetCommandLineParams()
		{
			Dictionary<string, ParamData> dictInitParams = new Dictionary<string, ParamData>(10);
			string[] aryCommandLine = Environment.GetCommandLineArgs();

			for (int i = 1; i < aryCommandLine.Length; i++)
			{
				int iPos = aryCommandLine[i].IndexOf('=');

				if (iPos > 0)
				{
					string sKey = aryCommandLine[i].Substring(0, iPos);
					string sValue = aryCommandLine[i].Substring(iPos + 1, aryCommandLine[i].Length - iPos - 1);
					dictInitParams[sKey] = new ParamData(sKey, sValue, ParamType.TypeVar);
				}
				else
				{
					dictInitParams[aryCommandLine[i]] = new ParamData(aryCommandLine[i], aryCommandLine[i], ParamType.TypeVar);
				}
			}

			return (dictInitParams);
		}

		#endregion Custom Methods -> Utilities
	}
}
