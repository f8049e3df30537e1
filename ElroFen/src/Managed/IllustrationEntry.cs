/*
 * Exposes initialization, sessions and calculations over a private AppComm. AppInit must run
 * first: it builds a Settings object, stores the native-mode flag and initializes AppComm.
 * SessionInit then returns the ID that every later call needs. Each calculation selects that
 * session's document, loads the product bytes through ProductToVars and calls one Module1 routine.
 * Errors are logged under the literal ID "exception" and rethrown.
 */
using System;
using ElroFen;
using NSCommon;

namespace Managed
{
	public class IllustrationEntry
	{
		
		private ElroFen.AppComm appComm;
		
		
		public IllustrationEntry()
		{
			appComm = new ElroFen.AppComm();
		}
		
		public void  AppInit(string sPath, short iNativeMode)
		{
			Settings settings = new Settings("ElroFen");
			settings.Path = sPath;
			// The flag is stored before AppComm.AppInit runs. It also decides later whether
			// AppExit rethrows a shutdown failure.
			Module1.giNativeMode = iNativeMode;
			appComm.AppInit(settings);
		}
		
		public void  AppExit()
		{
			appComm.AppExit();
		}
		
		public string SessionInit()
		{
			Request oRequest = new Request();
			Response oResponse = new Response();
			string sSessionId;
			
			try
			{
				System.Guid guSessionId;
				guSessionId = System.Guid.NewGuid();
				oRequest.SessionID = guSessionId.ToString();
				oRequest.MsgType = "MSG_INIT";
				appComm.AppRequest(oRequest, oResponse);
				// The ID returned is read back from the request after AppRequest, so callers
				// receive any change AppRequest makes to the fresh GUID string.
				sSessionId = oRequest.SessionID;
			}
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				// throw e restarts the stack trace at this line. Each catch block below does the
				// same.
				throw e;
			}
			return sSessionId;
		}
		
		public void SessionExit(string sSessionId)
		{
			Request oRequest = new Request();
			Response oResponse = new Response();
			try
			{
				oRequest.SessionID = sSessionId;
				oRequest.MsgType = "MSG_EXIT";
				appComm.AppRequest(oRequest, oResponse);
			}
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				throw e;
			}
		}
		
		public double[] SolveForAlternateInvestmentRates(System.Byte[] bytes, short iScenario, string sSessionId)
		{
			// Document selection sits outside the try, so a failure here propagates without being
			// logged by AppExploreException.
			Module1.GetSessionCurrentNISDocument(sSessionId, "");
			double[] oSolveRates = null;
			
			try
			{
				// ProductToVars always runs before the solver. Every entry method below keeps this
				// order.
				Module1.ProductToVars(bytes);
				oSolveRates = Module1.SolveAltInvestmentRates(iScenario);
			}
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				throw e;
			}
			return oSolveRates;
		}
		
		public double[] SolveForAlternateInvestmentDeposits(System.Byte[] bytes, short iScenario, string sSessionId)
		{
			Module1.GetSessionCurrentNISDocument(sSessionId, "");
			double[] oSolveDeposits = null;
			
			try
			{
				Module1.ProductToVars(bytes);
				oSolveDeposits = Module1.SolveAltInvestmentDeposits(iScenario);
			}
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				throw e;
			}
			return oSolveDeposits;
		}
		
		public string CreateReport(System.Byte[] bytes, string sSessionId)
		{
			Module1.GetSessionCurrentNISDocument(sSessionId, "");
			
			try
			{
				Module1.ProductToVars(bytes);
				return Module1.CreateReport();
			}
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				throw e;
			}
		}
		
		public double SolveForBankLoan(System.Byte[] bytes, short iScenario, string sSessionId)
		{
			Module1.GetSessionCurrentNISDocument(sSessionId, "");
			
			try
			{
				Module1.ProductToVars(bytes);
				return Module1.SolveBankLoan(iScenario);
			}
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				throw e;
			}
		}
		
		public double GetAlternateLumpSum(System.Byte[] bytes, short iScenario, string sSessionId)
		{
			Module1.GetSessionCurrentNISDocument(sSessionId, "");
			
			try
			{
				Module1.ProductToVars(bytes);
				return Module1.GetAltLumpSum(iScenario);
			}
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				throw e;
			}
		}
		
		public System.Byte[][] Calculate(System.Byte[] bytes, string sSessionId)
		{
			Module1.GetSessionCurrentNISDocument(sSessionId, "");

			try
			{
				Module1.ProductToVars(bytes);
                // The spreadsheet loads only after the product bytes are applied.
                Module1.SpreadsheetLoad(false, true, false);
            }
			catch (System.Exception e)
			{
				ElroFen.AppComm.AppExploreException("exception", e);
				throw e;
			}
			// VarsToProduct runs outside the try, so its failures are not logged here. It returns
			// an array of byte arrays built from the current variables.
			return Module1.VarsToProduct();
		}
	}
}
