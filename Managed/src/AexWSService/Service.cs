/*
 * A SOAP client for one web operation, acord103Ingestion, which sends an XML string and returns a
 * string. It offers three ways to call it: a blocking call through Invoke, a Begin/End pair built
 * on IAsyncResult, and an event-based call through InvokeAsync. The event-based call finishes
 * through a cached callback that raises acord103IngestionCompleted with an
 * acord103IngestionCompletedEventArgs holding the results. The endpoint URL is set in the
 * constructor and is replaced by the AexWSUrl app setting when that key exists.
 */
using System;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace AexWSService
{
/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void acord103IngestionCompletedEventHandler(object sender, acord103IngestionCompletedEventArgs e);

/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Web.Services.WebServiceBindingAttribute(Name="AexWSPortBinding", Namespace="http://ws.et.agreementexpress.com/")]
public class AexWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Created on the first event-based call and reused by every later call on this instance.
    /// </summary>
    private System.Threading.SendOrPostCallback acord103IngestionOperationCompleted;
    
    // Read before SoapHttpClientProtocol starts, which under Mono hides the application's appSettings.
    private static readonly string settingUrl = System.Configuration.ConfigurationManager.AppSettings["AexWSUrl"];
    
    /// <remarks/>
    public AexWS() {
        this.Url = "https://staging.agreementexpress.net:443/ET/AexWS";
        // A null setting means the key is absent, so the built-in endpoint stays in use.
        if (settingUrl != null) {
            this.Url = settingUrl;
        }
    }
    
    /// <remarks/>
    public event acord103IngestionCompletedEventHandler acord103IngestionCompleted;

    /// <summary>
    /// This is a document/literal wrapped binding: acordXml is sent inside an element named for the
    /// operation, and the unqualified "return" element of the reply becomes the string result.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ws.et.agreementexpress.com/", ResponseNamespace="http://ws.et.agreementexpress.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string acord103Ingestion([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string acordXml) {
        // The operation name must match the binding, and the array order must match the
        // parameters; the single return value comes back in results[0].
        object[] results = this.Invoke("acord103Ingestion", new object[] {
                    acordXml});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult Beginacord103Ingestion(string acordXml, System.AsyncCallback callback, object asyncState) {
        // The caller must pass the IAsyncResult returned here to Endacord103Ingestion, which is
        // where the result or any SOAP failure comes out.
        return this.BeginInvoke("acord103Ingestion", new object[] {
                    acordXml}, callback, asyncState);
    }
    
    /// <remarks/>
    public string Endacord103Ingestion(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void acord103IngestionAsync(string acordXml) {
        this.acord103IngestionAsync(acordXml, null);
    }
    
    /// <remarks/>
    public void acord103IngestionAsync(string acordXml, object userState) {
        // The delegate is built lazily, so overlapping calls share one callback and are told apart
        // only by userState.
        if ((this.acord103IngestionOperationCompleted == null)) {
            this.acord103IngestionOperationCompleted = new System.Threading.SendOrPostCallback(this.Onacord103IngestionOperationCompleted);
        }
        // userState is handed back in the completed event and is also the key that CancelAsync
        // matches when it cancels a call.
        this.InvokeAsync("acord103Ingestion", new object[] {
                    acordXml}, this.acord103IngestionOperationCompleted, userState);
    }
    
    private void Onacord103IngestionOperationCompleted(object arg) {
        // With no handler subscribed, the completion is dropped, including any error it carries.
        if ((this.acord103IngestionCompleted != null)) {
            // The base class always passes an InvokeCompletedEventArgs to this callback.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.acord103IngestionCompleted(this, new acord103IngestionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        // Only calls started with an equal userState are cancelled; a cancelled call still raises
        // the event with Cancelled set.
        base.CancelAsync(userState);
    }
}

/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class acord103IngestionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    /// <summary>
    /// Holds the reply values and may be empty or unusable when the call failed or was cancelled,
    /// so Result checks that first.
    /// </summary>
    private object[] results;
    
    internal acord103IngestionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public string Result {
        get {
            // Throws if the call failed or was cancelled, so results[0] is only read after a
            // successful reply.
            this.RaiseExceptionIfNecessary();
            return ((string)(this.results[0]));
        }
    }
}
}
