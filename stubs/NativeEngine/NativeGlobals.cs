/*
 * Stand-in for the native calculation engine's globals and entry points. The engine itself is not
 * here and is not rebuilt: this keeps each open document's variables by name so that the program's
 * requests can run on the values they are given; it calculates nothing.
 */
using System;
using System.Collections.Generic;
using NSCommon;
using NSLogging;

namespace ElroFen
{
    public static class NativeGlobals
    {
        public static int giNativeMode;
        public static int giDevelopmentMode;
        public static bool gbRestrictedTracing;
        public static bool gbEventLogTracing;

        private static readonly Dictionary<string, Dictionary<string, string>> documents = new Dictionary<string, Dictionary<string, string>>();

        public static string DocumentOpen(string sSessionID)
        {
            documents[sSessionID] = new Dictionary<string, string>();
            return sSessionID;
        }

        public static void DocumentClose(string sDocument)
        {
            documents.Remove(sDocument);
        }

        public static bool VarGet(string sDocument, string sVar, out string sValue)
        {
            return documents[sDocument].TryGetValue(sVar, out sValue);
        }

        public static void VarSet(string sDocument, string sVar, string sValue)
        {
            documents[sDocument][sVar] = sValue;
        }

        public static void PELSALIAExit()
        {
            documents.Clear();
        }

        public static void ExploreException(AppLogTypes eType, Exception e)
        {
            for (; e != null; e = e.InnerException)
            {
                Log.WriteToEventLog(eType + ": " + e.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        public static void WriteExceptionToEventLog(Exception e)
        {
            Log.WriteToEventLog(e);
        }
    }
}
