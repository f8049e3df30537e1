using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using NSCommon;
using NSOutput;

namespace ElroFen
{
    public class AppData
    {
        public static NSCommon.Settings appSettings = null;
        public static DateTime AssemblyBuildTime = new DateTime();
        public static Dictionary<string, string> NISDocuments = null;
        public static Dictionary<string, System.IO.FileStream> LogFileStreams = null;
        public static Dictionary<string,System.IO.StreamWriter> LogStreamWriters = null;
        public static Dictionary<string, MsgType> MsgType = null;
        public static Dictionary<string,int> FieldIDToString = null;
        public static Dictionary<int, string> StringToFieldID = null;
        public static Dictionary<string, int> NavIDToString = null;
        public static Dictionary<int, string> StringToNavID = null;
        public static Dictionary<int, string> HintMsgEng = null;
        public static Dictionary<int, string> HintMsgFra = null;

        public static Dictionary<int, string> ToolTipMsgEng = null;
        public static Dictionary<int, string> ToolTipMsgFra = null;

        public static Dictionary<int, ControlGridData> GridToFieldID = null;
        public static Dictionary<int, string> IDToWinForm = null;
        public static Dictionary<int, string> IDToWebForm = null;

        //config.xml registry
        public static Dictionary<string, ShellScenarios> ShellScenarios = null;

        //Spreadsheet Output Columns
        public static Dictionary<string, List<SpreadColsCol>> SpreadCols = null;
        public static Dictionary<string, List<SpreadColsCol>> SpreadColsAvailable = null;
        public static Dictionary<string, List<SpreadColsCol>> SpreadColsSelected = null;

        //Report Pages 
        public static Dictionary<string, List<ReportPagesPage>> PagesAvailable = null;
        public static Dictionary<string, List<ReportPagesPage>> PagesSelected = null;

        //Variables in unmanaged space can be shared in managed space
        public static Dictionary<string, object> ProjManagedVar = null;
        //Global structures usable by both unmanaged and managed code
        public static Dictionary<string, object> ProjGlobals = null;
        //Shared Messages, applicable to both managed/unmanaged code
        public static Dictionary<string, MsgData> Messages = null;
        //Indicates whether a variable change was initiated by validation
        public static Dictionary<string, bool> EventFromValidation = null;
        //Indicates the managed function to be executed when a variable is changed
        public static Dictionary<string, IntPtr> VarToManagedFcn = null;
        //Indicates the unmanaged function to be executed when a global variable is changed
        public static Dictionary<string, IntPtr> ManagedToVarFcn = null;
        //Indicates the list of managed globals that need to be updated
        //When a change is made to a variable
        public static Dictionary<string, List<string>> VarToManagedUpdate = null;
        //Indicates the list of managed/unmanaged variables that need to be updated
        //When a change is made to a managed global variable
        public static Dictionary<string, List<string>> ManagedToVarUpdate = null;


        //Make dynamic calls with Dynamic Namespace and Class name
        public static Dynamic Exec = null;
        public static string ExecNamespace = null;
        public static string ExecClass = null;

        //DataContractSerializer allows serialization of globals to text
        public static System.Runtime.Serialization.DataContractSerializer ManagedGlobalsSerializer = null;

        //XmlSerializer to allow serialization of TXLife to text 
        public static System.Xml.Serialization.XmlSerializer TXLifeSerializer = null;

        //Parameters for use by calling applications
        public static NSCommon.ParameterData paramData = null;
        public static NSCommon.ParameterHelper paramHelper = null;
        public static string AssemblyVersionString;
        public static System.Windows.Forms.Form FormProgress = null;
        public static string LogKey;

    }
}
