/*
 * Holds a single engine object that AppInit must create first; callers then open a session, pass
 * its context id to each calculation, close it, and finish with AppExit.
 */
using Managed;

namespace WelteRo
{
    public class TermHost
    {
        /// <summary>
        /// Stays null until AppInit runs, so any other method called earlier throws a
        /// NullReferenceException.
        /// </summary>
        Managed.ConceptEntry conceptTELRINO;
      
        public void AppInit(string sPath)
        {
            conceptTELRINO = new Managed.ConceptEntry();
            conceptTELRINO.AppInit(sPath);

        }


        /// <returns>The Session Context Id</returns>
        public string SessionInit()
        {
            return conceptTELRINO.SessionInit();

        }

        public byte[] ConceptCalculate(byte[] bytes, string sContextId)
        {
            return conceptTELRINO.ConceptCalculate(bytes, sContextId);
        }
        public void SessionExit(string sContextId)
        {
            conceptTELRINO.SessionExit(sContextId);
        }
        public void AppExit()
        {
            conceptTELRINO.AppExit();
        }

    }
}
