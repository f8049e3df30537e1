using System;
using System.Collections.Generic;
using System.IO;
using NSCommon;
using NSLogging;

namespace ElroFen
{
    //	The request half of AppComm for the calculation entry classes (Managed and ElroFen):
    //	application start, and each session's document opened and closed in the engine.
    public partial class AppComm
    {
        public void AppInit(Settings settings)
        {
            AppData.appSettings = settings;
            AppData.NISDocuments = new Dictionary<string, string>();
            AppData.LogStreamWriters = new Dictionary<string, StreamWriter>();
            AppData.MsgType = new Dictionary<string, MsgType>();
            foreach (MsgType eMsgType in Enum.GetValues(typeof(MsgType)))
            {
                AppData.MsgType[eMsgType.ToString()] = eMsgType;
            }
        }

        public void AppRequest(Request oRequest, Response oResponse)
        {
            switch (AppData.MsgType[oRequest.MsgType])
            {
                case MsgType.MSG_INIT:
                    AppData.NISDocuments[oRequest.SessionID] = Module1.DocumentOpen(oRequest.SessionID);
                    break;

                case MsgType.MSG_EXIT:
                    Module1.DocumentClose(AppData.NISDocuments[oRequest.SessionID]);
                    AppData.NISDocuments.Remove(oRequest.SessionID);
                    break;
            }
        }

        public static void WriteLogEntry(string sSessionID, int iLogType, string sText)
        {
            StreamWriter writer;
            if (AppData.LogStreamWriters != null && AppData.LogStreamWriters.TryGetValue(sSessionID, out writer))
            {
                Log.WriteToStream(writer, iLogType + ": " + sText);
            }
        }
    }
}
