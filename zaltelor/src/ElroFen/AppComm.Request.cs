using System;
using System.Collections.Generic;
using System.IO;
using NSCommon;
using NSLogging;

namespace ElroFen
{
    //	The shell's side of AppComm: application start and the requests of each document (session),
    //	handed to the engine's document for that session.
    public partial class AppComm
    {
        public const string MainForm = "FormRegular";

        public void AppInit(Settings settings)
        {
            AppData.appSettings = settings;
            AppData.PELSALIADocuments = new Dictionary<string, string>();
            AppData.LogFiles = new Dictionary<string, StreamWriter>();
            AppData.MsgType = new Dictionary<string, MsgType>();
            foreach (MsgType eMsgType in Enum.GetValues(typeof(MsgType)))
            {
                AppData.MsgType[eMsgType.ToString()] = eMsgType;
            }
        }

        public void AppRequest(Request oRequest, Response oResponse)
        {
            string sDocument;

            switch (AppData.MsgType[oRequest.MsgType])
            {
                case MsgType.MSG_INIT:
                    AppData.PELSALIADocuments[oRequest.SessionID] = Module1.DocumentOpen(oRequest.SessionID);
                    oResponse.Navigation = new NavData { Form = MainForm };
                    break;

                case MsgType.MSG_EXIT:
                    Module1.DocumentClose(AppData.PELSALIADocuments[oRequest.SessionID]);
                    AppData.PELSALIADocuments.Remove(oRequest.SessionID);
                    break;

                case MsgType.MSG_SWITCHFROM:
                    oResponse.ModuleData = oRequest.ModuleData;
                    break;

                case MsgType.MSG_SWITCHTO:
                case MsgType.MSG_NAV:
                    oResponse.Navigation = new NavData();
                    break;

                case MsgType.MSG_REFRESH:
                case MsgType.MSG_UPDATE:
                    sDocument = AppData.PELSALIADocuments[oRequest.SessionID];
                    List<FieldData> fields = new List<FieldData>();
                    foreach (string sField in oRequest.FormFields ?? new string[0])
                    {
                        string sValue;
                        int iIndex;
                        if (sField != null)
                        {	// Every field of the form is answered, so the shell wires each control's input event.
                            Module1.VarGet(sDocument, sField, out sValue);
                            fields.Add(new FieldData { ID = sField, Value = sValue ?? "", Index = int.TryParse(sValue, out iIndex) ? iIndex : -1 });
                        }
                    }
                    oResponse.Fields = fields.ToArray();
                    break;

                case MsgType.MSG_EVENT:
                    sDocument = AppData.PELSALIADocuments[oRequest.SessionID];
                    Module1.VarSet(sDocument, oRequest.Field, oRequest.Value);
                    oResponse.Fields = new FieldData[] { new FieldData { ID = oRequest.Field, Value = oRequest.Value } };
                    break;
            }
        }

        public static void WriteLogEntry(string sSessionID, AppLogTypes eType, string sText)
        {
            StreamWriter writer;
            if (AppData.LogFiles != null && AppData.LogFiles.TryGetValue(sSessionID, out writer))
            {
                Log.WriteToStream(writer, eType + ": " + sText);
            }
        }
    }
}
