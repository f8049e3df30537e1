using System;
using System.Collections.Generic;
using System.IO;
using NSCommon;

namespace ElroFen
{
    /// <summary>
    /// All members are static with no initializers, so they are shared across the process, and
    /// every dictionary stays null until something assigns it.
    /// </summary>
    public class AppData
    {
        //Shared variables and structures
        //================================
        public static Settings appSettings;
        public static Dictionary<string, string> PELSALIADocuments;
        public static Dictionary<string, StreamWriter> LogFiles;
        public static Dictionary<string, MsgType> MsgType;
        /// <summary>
        /// Despite its name, this is keyed by the string and yields the int ID. StringToFieldID
        /// below is the reverse lookup, keyed by the int ID.
        /// </summary>
        public static Dictionary<string, int> FieldIDToString; //this maps a string to an enumerated value
        public static Dictionary<int, string> StringToFieldID;
        /// <summary>
        /// Same inversion as the field IDs: keyed by string here, and by int in StringToNavID.
        /// </summary>
        public static Dictionary<string, int> NavIDToString; //this maps a string to an enumerated value
        public static Dictionary<int, string> StringToNavID;
        /// <summary>
        /// English and French message tables are kept in separate dictionaries under the same MsgID
        /// keys.
        /// </summary>
        public static Dictionary<int, string> HintMsgEng; //this maps a MsgID to a string.
        public static Dictionary<int, string> HintMsgFra; //this maps a MsgID to a string.
        public static Dictionary<int, string> ToolTipMsgEng; //this maps a MsgID to a string.
        public static Dictionary<int, string> ToolTipMsgFra; //this maps a MsgID to a string.
        public static Dictionary<int, ControlGridData> GridToFieldID;
        public static Dictionary<int, string> IDToWinForm; //this maps an ID to a string.
        public static Dictionary<int, string> IDToWebForm; //this maps an ID to a string.
        public static Dictionary<string, ShellScenarios> ShellScenarios; //Shell Scenario Data
        /// <summary>
        /// The three spread column tables share the same string keys. Available and Selected hold
        /// the column lists for the report spread.
        /// </summary>
        public static Dictionary<string, List<NSOutput.SpreadColsCol>> SpreadCols; // Report Spread Columns
        public static Dictionary<string, List<NSOutput.SpreadColsCol>> SpreadColsAvailable; // Report Spread Available Columns
        public static Dictionary<string, List<NSOutput.SpreadColsCol>> SpreadColsSelected; // Report Spread Selected Columns
        public static Dictionary<string, List<NSOutput.ReportPagesPage>> PagesAvailable; // Report Pages Available Columns
        public static Dictionary<string, List<NSOutput.ReportPagesPage>> PagesSelected; // Report Pages Selected Columns
        public static Dictionary<string, object> ProjManagedVar;
        public static Dictionary<string, object> ProjGlobals;
        public static Dictionary<string, MsgData> Messages;
        public static Dictionary<string, bool> EventFromValidation;
        /// <summary>
        /// These values are raw IntPtr handles. A missing key throws KeyNotFoundException from the
        /// indexer, so use TryGetValue.
        /// </summary>
        public static Dictionary<string, IntPtr> VarToManagedFcn;
        public static Dictionary<string, IntPtr> ManagedToVarFcn;
        public static Dictionary<string, List<string>> VarToManagedUpdate;
        public static Dictionary<string, List<string>> ManagedToVarUpdate;
        public static Dynamic Exec;
        public static string ExecNamespace;
        public static string ExecClass;
        public static ParameterData paramData;
        public static ParameterHelper paramHelper;
        public static string AssemblyVersionString;
        /// <summary>
        /// This starts as DateTime.MinValue, so that value means the build time has not been set.
        /// </summary>
        public static DateTime AssemblyBuildTime = new DateTime();
        public static System.Windows.Forms.Form FormProgress;
        public static string LogKey;
    }
}
