/*
 * Holds process-wide state as public static fields: settings, string- and int-keyed lookup tables,
 * per-key log streams, serializers, a dynamic execution target and build details. No field has an
 * initializer, so each is null, or at its default value, until other code assigns it. Every caller
 * in the process then shares the same instances.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using NSCommon;
using NSLogging;
using NSOutput;

namespace ElroFen
{
	public class AppData
	{
		public static  NSCommon.Settings appSettings;
		public static  Dictionary<string, string>  NISDocuments;
		/// <summary>
		/// File streams and stream writers sit in two separate string-keyed tables, so adding or
		/// removing a log touches both.
		/// </summary>
		public static  Dictionary<string, FileStream>  LogFileStreams;
		public static  Dictionary<string, StreamWriter>  LogStreamWriters;
		public static  Dictionary<string, NSCommon.MsgType>  MsgType;
		/// <summary>
		/// The key and value types differ from what the names suggest: FieldIDToString goes from
		/// string to int, and StringToFieldID from int to string. Look entries up by the generic
		/// arguments; the NavID pair below follows the same pattern.
		/// </summary>
		public static  Dictionary<string, int>  FieldIDToString;
		public static  Dictionary<int, string>  StringToFieldID;
		public static  Dictionary<string, int>  NavIDToString;
		public static  Dictionary<int, string>  StringToNavID;
		/// <summary>
		/// Hint and tooltip texts each have one int-keyed table per Eng/Fra suffix, so a lookup
		/// picks the table first and then the int key.
		/// </summary>
		public static  Dictionary<int, string>  HintMsgEng;
		public static  Dictionary<int, string>  HintMsgFra;
		public static  Dictionary<int, string>  ToolTipMsgEng;
		public static  Dictionary<int, string>  ToolTipMsgFra;
		public static  Dictionary<int, NSCommon.ControlGridData>  GridToFieldID;
		public static  Dictionary<int, string>  IDToWinForm;
		public static  Dictionary<int, string>  IDToWebForm;
		public static  Dictionary<string, NSCommon.ShellScenarios>  ShellScenarios;
		public static  Dictionary<string, List<SpreadColsCol>>  SpreadCols;
		public static  Dictionary<string, List<SpreadColsCol>>  SpreadColsAvailable;
		public static  Dictionary<string, List<SpreadColsCol>>  SpreadColsSelected;
		public static  Dictionary<string, List<ReportPagesPage>>  PagesAvailable;
		public static  Dictionary<string, List<ReportPagesPage>>  PagesSelected;
		public static  Dictionary<string, object>  ProjManagedVar;
		public static  Dictionary<string, object>  ProjGlobals;
		public static  Dictionary<string, MsgData>  Messages;
		public static  Dictionary<string, bool>  EventFromValidation;
		public static  Dictionary<string, IntPtr> VarToManagedFcn;
		public static  Dictionary<string, IntPtr> ManagedToVarFcn;
		public static  Dictionary<string, List<string>> VarToManagedUpdate;
		public static  Dictionary<string, List<string>> ManagedToVarUpdate;
		public static  NSCommon.Dynamic Exec;
		public static string ExecNamespace;
		public static string ExecClass;
		public static  DataContractSerializer ManagedGlobalsSerializer;
		public static  System.Xml.Serialization.XmlSerializer TXLifeSerializer;
		public static  ParameterData paramData;
		public static  ParameterHelper paramHelper;
		/// <summary>
		/// DateTime is a struct, so unlike the reference fields it is never null; until assigned it
		/// holds DateTime.MinValue.
		/// </summary>
		public static  DateTime AssemblyBuildTime;
		public static string AssemblyVersionString;
		public static  Form FormProgress;
		public static string LogKey;
	}
}
