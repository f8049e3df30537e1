using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Collections;
using System.Threading;

[assembly:CLSCompliantAttribute(true)]
[assembly:ComVisibleAttribute(false)]
[assembly:AssemblyTitleAttribute("")]
[assembly:AssemblyTrademarkAttribute("")]
[assembly:AssemblyFileVersionAttribute("1.0.5703.19587")]
[assembly:AssemblyProductAttribute("")]
[assembly:AssemblyCopyrightAttribute("Copyright ©  2015")]
[assembly:AssemblyCompanyAttribute("")]
[assembly:AssemblyConfigurationAttribute("")]
[assembly:AssemblyDescriptionAttribute("")]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class PackDataPackRecord
{
    private string planCodeField;
    private PackDataPackRecordAvailableBasePlan[] availableBasePlanField;
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PlanCode
    {
        get
        {
            return this.planCodeField;
        }
        set
        {
            this.planCodeField = value;
        }
    }
    [System.Xml.Serialization.XmlElementAttribute("AvailableBasePlan", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public PackDataPackRecordAvailableBasePlan[] AvailableBasePlan
    {
        get
        {
            return this.availableBasePlanField;
        }
        set
        {
            this.availableBasePlanField = value;
        }
    }
}
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PackDataPackRecordAvailableBasePlan
{
    private string valueField;
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}
namespace Managed
{
    public class Globals
    {
        public static Dictionary<string, PlanCodeDataPlanCodeRecord> PlanCodeDB = new Dictionary<string, PlanCodeDataPlanCodeRecord>(100);
        public static Dictionary<string, PackDataPackRecord> PackDB = new Dictionary<string, PackDataPackRecord>(100);
    }

    public class ServiceEntry
    {
        private ElroFen.AppComm appComm;
        private string sSessionId;

        public ServiceEntry()
        {
            this.appComm = new ElroFen.AppComm();
        }

        public void AppExit()
        {
            this.appComm.AppExit();
        }

        public void SessionInit()
        {
            NSCommon.Request oAppRequest = null;
            Exception exception = null;
            NSCommon.Response oAppResponse = null;
            oAppRequest = new NSCommon.Request();
            oAppResponse = new NSCommon.Response();
            Guid sessionCode = Guid.NewGuid();
            this.sSessionId = sessionCode.ToString();
            try
            {
                oAppRequest.SessionID = this.sSessionId;
                oAppRequest.MsgType = "MSG_INIT";
                this.appComm.AppRequest(oAppRequest, oAppResponse);
                ElroFen.Module1.ResetToDefaultCase(1, 1);
            }
            catch (Exception exc)
            {
                exception = exc;
                ElroFen.AppComm.AppExploreException("exception", exception);
                throw exception;
            }
        }

        public void SessionExit()
        {
            NSCommon.Request oAppRequest = null;
            Exception exception = null;
            NSCommon.Response oAppResponse = null;
            oAppRequest = new NSCommon.Request();
            oAppResponse = new NSCommon.Response();
            try
            {
                oAppRequest.SessionID = this.sSessionId;
                oAppRequest.MsgType = "MSG_EXIT";
                this.appComm.AppRequest(oAppRequest, oAppResponse);
            }
            catch (Exception exc)
            {
                exception = exc;
                ElroFen.AppComm.AppExploreException("exception", exception);
                throw exception;
            }
        }

        public string Illustrate(string sTXLifeIn)
        {
            Exception exception = null;
            string returnValue = null;
            try
            {
                returnValue = ElroFen.Module1.ProcessServiceRequest(sTXLifeIn);
            }
            catch (Exception exc)
            {
                exception = exc;
                ElroFen.AppComm.AppExploreException("exception", exception);
                throw exception;
            }
            return returnValue;
        }

    }

}
namespace CrtImplementationDetails
{
    [Serializable()]
    internal class ModuleLoadException : Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that " + 
            "caused the C++ module to fail to load.\n";
        public ModuleLoadException(string message, Exception innerException) : 
                base(message, innerException)
        {
        }

        public ModuleLoadException(string message) : 
                base(message)
        {
        }

        protected ModuleLoadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
namespace CrtImplementationDetails
{
    internal class ModuleUninitializer : Stack
    {
        private static object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;

        [System.Security.SecuritySafeCriticalAttribute()]
        internal void AddHandler(EventHandler handler)
        {
            bool gotLock = default(bool);
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref gotLock);
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
                this.Push(handler);
            }
            finally
            {
                if (gotLock)
                    Monitor.Exit(@lock);
            }
        }

        [SecurityCritical()]
        static ModuleUninitializer()
        {
            @lock = new object();
            CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical()]
        private ModuleUninitializer()
        {
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [SecurityCritical()]
        [System.Runtime.ConstrainedExecution.PrePrepareMethod()]
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool gotLock = default(bool);
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref gotLock);
                IEnumerator enumerator = this.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        EventHandler handler = ((EventHandler)enumerator.Current);
                        handler(source, arguments);
                    }
                }
                finally
                {
                    IDisposable d = (enumerator as IDisposable);
                    if ((d != null))
                    {
                        d.Dispose();
                    }
                }
            }
            finally
            {
                if (gotLock)
                    Monitor.Exit(@lock);
            }
        }
    }
}
