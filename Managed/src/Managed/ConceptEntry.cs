/*
 * Entry point through which a host drives the application. AppInit runs once with the application
 * directory. SessionInit makes a GUID session and sends MSG_INIT through the shared AppComm, and
 * SessionExit sends MSG_EXIT for that id. ConceptCalculate resets to a default case, loads the
 * request bytes into variables, processes them, and returns the variables converted back to bytes.
 * Failures are logged and then rethrown.
 */
using System;
using System.Runtime.InteropServices;

using ElroFen;
using NSCommon;

namespace Managed
{
    public class ConceptEntry
    {
        /// <summary>
        /// One AppComm per entry object, created in the constructor and used by every call.
        /// </summary>
        AppComm appComm = null;
        public ConceptEntry()
        {
            //Initialize the application
            appComm = new AppComm();
        }

        public void AppInit(string sPath)
        {
            //Executed once when the host loads the application from its directory
            Settings settings = new Settings("Managed");
            // The settings are named "Managed" and carry the application's directory into
            // AppComm.AppInit.
            settings.Path = sPath;
            appComm.AppInit(settings);
        }

        public void AppExit()
        {
            //Executed when the application is shutting down
            appComm.AppExit();
        }

        public string SessionInit()
        {
            Request reqObj = new Request();
            Response resObj = new Response();

            try
            {
                //Create a session ID
                Guid sessionId = Guid.NewGuid();
                // The new GUID string is returned to the caller, who must pass it back to
                // SessionExit.
                reqObj.SessionID = sessionId.ToString();
                reqObj.MsgType = "MSG_INIT";
                appComm.AppRequest(reqObj, resObj);
            }
            catch (System.Exception e)
            {
                // The fixed label "exception" is logged in place of a session id.
                AppComm.AppExploreException("exception", e);
                throw;
            }
            //Return the SessionID associated with this instance
            return reqObj.SessionID;
        }

        public void SessionExit(string sSessionId)
        {
            Request reqObj = new Request();
            Response resObj = new Response();
            try
            {
                reqObj.SessionID = sSessionId;
                reqObj.MsgType = "MSG_EXIT";
                appComm.AppRequest(reqObj, resObj);
            }
            catch (System.Exception e)
            {
                AppComm.AppExploreException("exception", e);
                throw;
            }
        }

        public byte[] ConceptCalculate(byte[] bytes, string sSessionId)
        {
            //Retrieve the corresponding NIS Document
            string sNISDoc = ElroFen.Module1.GetSessionCurrentNISDocument(sSessionId, "");
            try
            {
                // Order matters: reset first, then load the incoming bytes, then process; the
                // output is read only after all three succeed.
                ElroFen.Module1.ResetToDefaultCase(1, 1);
                ElroFen.Module1.ConceptToVars(bytes);
                ElroFen.Module1.ProcessConceptRequest();
            }
            catch (System.Exception e)
            {
                AppComm.AppExploreException("exception", e);
                throw e;
            }
            //Convert Variables to Concept data
            return ElroFen.Module1.VarsToConcept();
        }
    }
}
