/*
 * Entry point for service hosts. It opens and closes sessions through a shared AppComm, sending
 * MSG_INIT with a new GUID id and MSG_EXIT with the given id. Illustrate hands a TXLife string to
 * ProcessServiceRequest and returns the reply string. Every failure is logged under the label
 * "exception" and rethrown.
 */
using System;

using ElroFen;
using NSCommon;

namespace Managed
{
    public class ServiceEntry
    {
        /// <summary>
        /// Created in the constructor and shared by all calls on this instance.
        /// </summary>
        AppComm appComm = null;
        public ServiceEntry()
        {
            //Initialize the application
            appComm = new AppComm();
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
                reqObj.SessionID = sessionId.ToString();
                reqObj.MsgType = "MSG_INIT";
                // The session id is returned only if AppRequest succeeds; otherwise the exception
                // reaches the caller after logging.
                appComm.AppRequest(reqObj, resObj);
            }
            catch (System.Exception e)
            {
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

        public string Illustrate(string sTXLifeIn)
        {
            string sTXLifeOut = null;
            try
            {
                // The request is passed on as text, and the reply text is returned unchanged.
                sTXLifeOut = ElroFen.Module1.ProcessServiceRequest(sTXLifeIn);
            }
            catch(System.Exception e)
            {
                AppComm.AppExploreException("exception", e);
                throw e;
            }
            return sTXLifeOut;
        }
    }
}
