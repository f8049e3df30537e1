/*
 * Runs application shutdown, logs exceptions together with every inner exception, and implements
 * the dispose pattern. A failure in AppExit is rethrown only in native mode; otherwise it is
 * dropped.
 */
using System;
using System.Runtime.InteropServices;
using NSCommon;
using NSLogging;

namespace ElroFen
{
	public partial class AppComm : System.IDisposable
	{
		
		
		public AppComm ()
		{
		}
		
		private void  dup()
		{
		}
		
		public void  AppExit()
		{
			try
			{
				Module1.NISExit();
			}
			catch (System.Exception ex)
			{
				// When giNativeMode is zero the exception is swallowed; otherwise it is reported
				// and rethrown with its original stack.
				if (Module1.giNativeMode != 0)
				{
					Module1.ExploreException(16384, ex);
					throw;
				}
			}
		}
		
		public static void  AppExploreException(string sSessionID, System.Exception e)
		{
			if (e != null)
			{
				if (Module1.gbEventLogTracing)
				{
					Log.WriteToEventLog(e);
				}
                // Development mode overrides restricted tracing, so message and stack are written
                // there even when tracing is restricted.
                if (!Module1.gbRestrictedTracing || Module1.giDevelopmentMode != 0)
                {
                    WriteLogEntry(sSessionID, 16384, e.Message);
                    WriteLogEntry(sSessionID, 16384, e.StackTrace);
                }
				// Recursion stops at a null inner exception, so the chain is logged outermost
				// first.
				AppExploreException(sSessionID, e.InnerException);
			}
		}
		
		protected virtual void  Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				dup();
			}
		}
		
		public void  Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
