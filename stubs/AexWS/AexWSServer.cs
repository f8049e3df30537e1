/*
 * Stand-in for the remote AexWS SOAP server: a small local HTTP server that takes acord103Ingestion
 * calls (document/literal, wrapped), keeps each ACORD 103 document it is sent and answers with the
 * number under which it was kept. Point the client at it with the AexWSUrl setting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace AexWSService
{
    public class AexWSServer : IDisposable
    {
        private const string ServiceNamespace = "http://ws.et.agreementexpress.com/";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener listener = new HttpListener();

        public readonly List<string> Ingested = new List<string>();

        public AexWSServer(string sUrlPrefix)
        {
            listener.Prefixes.Add(sUrlPrefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("s", SoapNamespace);
                ns.AddNamespace("ws", ServiceNamespace);
                XmlNode acordXml = request.SelectSingleNode("/s:Envelope/s:Body/ws:acord103Ingestion/acordXml", ns);

                int iNumber;
                lock (Ingested)
                {
                    Ingested.Add(acordXml == null ? "" : acordXml.InnerText);
                    iNumber = Ingested.Count;
                }
                byte[] response = Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"" + SoapNamespace + "\"><s:Body>" +
                    "<ws:acord103IngestionResponse xmlns:ws=\"" + ServiceNamespace + "\"><return>" + iNumber +
                    "</return></ws:acord103IngestionResponse></s:Body></s:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(response, 0, response.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
