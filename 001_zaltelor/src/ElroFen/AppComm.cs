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
                NativeGlobals.PELSALIAExit();
            }
            catch (Exception ex)
            {
                // When native mode is 0, the exit failure is swallowed without being logged.
                if (NativeGlobals.giNativeMode == 0) return;
                NativeGlobals.ExploreException(AppLogTypes.ALL, ex);
                throw ex;
            }
        }

        public static void AppExploreException(string sSessionID, Exception e)
        {
            if (e != null)
            {
                // The event log is written when either flag is set.
                if (NativeGlobals.gbRestrictedTracing || NativeGlobals.gbEventLogTracing)
                {
                    NativeGlobals.WriteExceptionToEventLog(e);
                }
                // The session log is skipped under restricted tracing unless development mode is
                // on.
                if (!NativeGlobals.gbRestrictedTracing || NativeGlobals.giDevelopmentMode != 0)
                {
                    WriteLogEntry(sSessionID, AppLogTypes.SESSION, e.Message);
                    WriteLogEntry(sSessionID, AppLogTypes.SESSION, e.StackTrace);
                }
                // Recursion walks the inner exception chain outermost first and stops at the first
                // null.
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
