/*
 * Handles shutdown and exception logging for the hosted application. AppExit calls the module's
 * exit routine and deals with failures according to giNativeMode. AppExploreException walks an
 * exception chain and writes to the event log and the session log according to global tracing
 * flags.
 */
using System;

namespace ElroFen
{
    public partial class AppComm : IDisposable
    {
        #region Public Constructors

        public AppComm()
        {
            
        }

        #endregion Public Constructors

        #region Exit

        public void AppExit()
        {
            try
            {
                ElroFen.Module1.NISExit();
            }
            catch (Exception e)
            {
                // In mode 0 the exception is rethrown with its stack intact; in other modes it
                // goes to ExploreException instead.
                if (ElroFen.Module1.giNativeMode == 0) throw;
                ElroFen.Module1.ExploreException(2097152, e);
            }
        }

        #endregion Exit

        #region Exceptions

        public static void AppExploreException(string sSessionID, Exception e)
        {
            if (e != null)
            {
                if (ElroFen.Module1.gbEventLogTracing)
                {
                    NSLogging.Log.WriteToEventLog(e);
                }
                // Message and stack are written unless restricted tracing is on outside
                // development mode.
                if (!ElroFen.Module1.gbRestrictedTracing || ElroFen.Module1.giDevelopmentMode != 0)
                {
                    AppComm.WriteLogEntry(sSessionID, 2097152, e.Message);
                    AppComm.WriteLogEntry(sSessionID, 2097152, e.StackTrace);
                }
                // Recursion makes one pass per inner exception and stops when InnerException is
                // null.
                AppComm.AppExploreException(sSessionID, e.InnerException);
            }
        }

        #endregion Exceptions

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion
    }
}
