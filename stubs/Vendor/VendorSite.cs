// Stand-in for the vendor's web site and services (no outside server can be had): a local HttpListener at the address
// the program's settings name. The activation service (Licensing, SOAP Activate/Register) refuses every request; the
// error-report service (Ui, SOAP Report) records each report; the download area (VersionManager version manifests and plug-in
// zips) serves the files put into Files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs.Vendor
{
    public class VendorSite : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>Files served at their path (e.g. "/manifests/application3.xml").</summary>
        public Dictionary<string, byte[]> Files { get; } = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Error reports received: error text and versions.</summary>
        public List<Tuple<string, string>> Reports { get; } = new List<Tuple<string, string>>();
        /// <summary>Activation and registration requests received (the operation names), each refused.</summary>
        public List<string> Refused { get; } = new List<string>();

        /// <summary>Listens at the prefix, e.g. http://localhost:8731/.</summary>
        public VendorSite(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            // Mono's listener still says it is listening once closed, so the loop ends on the site's own flag.
            new Thread(() => { while (!_closed) try { var c = _listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Answer(c)); } catch (Exception) { } }) { IsBackground = true }.Start();
        }

        private volatile bool _closed;

        public void Dispose() { _closed = true; _listener.Close(); }

        private void Answer(HttpListenerContext context)
        {
            byte[] reply;
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            if (context.Request.HttpMethod == "GET")
            {
                lock (Files) Files.TryGetValue(context.Request.Url.AbsolutePath, out reply);
                if (reply == null) context.Response.StatusCode = 404;
                reply = reply ?? new byte[0];
            }
            else
            {
                XElement body = XDocument.Load(context.Request.InputStream).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                string ns = body.Name.NamespaceName, op = body.Name.LocalName, content;
                Func<string, string> field = n => (string)body.Descendants().FirstOrDefault(e => e.Name.LocalName == n);
                if (op == "Report")
                {
                    lock (Reports) Reports.Add(Tuple.Create(field("error"), field("versions")));
                    content = "<ReportResponse xmlns=\"" + ns + "\" />";
                }
                else
                {
                    lock (Refused) Refused.Add(op);
                    content = op == "Activate"
                        ? "<ActivateResponse xmlns=\"" + ns + "\"><ActivateResult>ERR: Activation refused</ActivateResult></ActivateResponse>"
                        : "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + op + " refused</faultstring></s:Fault>";
                    if (op != "Activate") context.Response.StatusCode = 500;
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
                reply = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + content + "</s:Body></s:Envelope>");
            }
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }
}
