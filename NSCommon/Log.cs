using System;
using System.Diagnostics;
using System.IO;

namespace NSLogging
{
    public static class Log
    {
        public static void WriteToStream(StreamWriter writer, string sMsg)
        {
            writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, sMsg);
            writer.Flush();
        }

        public static void WriteToEventLog(string sMsg, EventLogEntryType eType)
        {
            Trace.WriteLine(eType + ": " + sMsg);
        }

        public static void WriteToEventLog(Exception e)
        {
            WriteToEventLog(e.ToString(), EventLogEntryType.Error);
        }
    }
}
