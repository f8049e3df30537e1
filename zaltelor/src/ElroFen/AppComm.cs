/*
 * Shuts down the native layer and writes exception chains to the event log and the session log,
 * depending on tracing flags in Module1; Dispose only calls an empty release hook.
 */
using System;
using NSCommon;

namespace ElroFen
{
    public partial class AppComm : IDisposable
    {

        public AppComm()
        {

        }

        private void ReleaseManagedState()
        {
        }

        public void AppExit()
        {
            try
            {
                Module1.NISExit();
            }
            catch (Exception ex)
            {
                // When native mode is zero, a failure during exit is swallowed; otherwise it is
                // logged and then rethrown.
                if (Module1.giNativeMode == 0) return;
                Module1.ExploreException(AppLogTypes.ALL, ex);
                throw ex;
            }
        }

        public static void AppExploreException(string sSessionID, Exception e)
        {
            if (e != null)
            {
                if (Module1.gbRestrictedTracing || Module1.gbEventLogTracing)
                {
                    Module1.WriteExceptionToEventLog(e);
                }
                // Session log entries are written unless tracing is restricted, but a nonzero
                // development mode overrides that restriction.
                if (!Module1.gbRestrictedTracing || Module1.giDevelopmentMode != 0)
                {
                    WriteLogEntry(sSessionID, AppLogTypes.SESSION, e.Message);
                    WriteLogEntry(sSessionID, AppLogTypes.SESSION, e.StackTrace);
                }
                // Recursing on InnerException logs the whole exception chain; the null check ends
                // the recursion.
                AppExploreException(sSessionID, e.InnerException);
            }
        }

        #region " IDisposable Support "
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseManagedState();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
