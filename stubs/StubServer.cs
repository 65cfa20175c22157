// Stand-in for the freight system's services and the document archives, which cannot be had here.
// It serves what it finds in its data folder and records what is posted to it under that folder.
// Usage: mono Stubs.exe PORT DATA_FOLDER
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs
{
    /// <summary>
    /// One HttpListener on 127.0.0.1. A SOAP request to /{service} is answered by the method named
    /// {service}_{operation} (for example fwv7_fwwbget_route), which takes the operation element and
    /// returns the response's child elements as name, value pairs in their declared order (a value
    /// is text, or an XElement sent as it is). Any request under /rest/ goes to Rest(context).
    /// </summary>
    public partial class StubServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly HttpListener listener = new HttpListener();
        readonly object gate = new object();
        public readonly string DataFolder;
        public readonly int Port;

        public StubServer(int port, string dataFolder)
        {
            Port = port;
            DataFolder = Path.GetFullPath(dataFolder);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static int Main(string[] args)
        {
            StubServer server = new StubServer(int.Parse(args[0]), args[1]);
            server.Start();
            Console.WriteLine("stand-in listening on http://127.0.0.1:" + server.Port + "/ with data in " + server.DataFolder);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            listener.Close();
        }

        void Serve(HttpListenerContext context)
        {
            try
            {
                string service = context.Request.Url.AbsolutePath.Trim('/').Split('/')[0];
                if (service == "rest")
                {
                    lock (gate) Rest(context);
                    return;
                }
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                XElement operation = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
                MethodInfo method = GetType().GetMethod(service + "_" + operation.Name.LocalName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null)
                {
                    Reply(context, 500, Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Unknown operation " + operation.Name.LocalName))));
                    return;
                }
                object[] pairs;
                lock (gate) pairs = (object[])method.Invoke(this, new object[] { operation });
                XNamespace ns = operation.Name.Namespace;
                XElement response = new XElement(ns + (operation.Name.LocalName + "Response"));
                for (int i = 0; i < pairs.Length; i += 2)
                    response.Add(new XElement(ns + (string)pairs[i], pairs[i + 1] ?? ""));
                Reply(context, 200, Envelope(response));
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException ? ex.InnerException : ex;
                Reply(context, 500, Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", inner.Message))));
            }
        }

        static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content))).ToString(SaveOptions.DisableFormatting);
        }

        protected static void Reply(HttpListenerContext context, int status, string text, string contentType = "text/xml; charset=utf-8")
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>The text of the request's parameter element of that name, or null.</summary>
        protected static string Arg(XElement operation, string name)
        {
            XElement element = operation.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return element == null ? null : element.Value;
        }

        /// <summary>Keeps a posted payload under received/{name}/ in the data folder.</summary>
        protected string Record(string name, string content)
        {
            string folder = Path.Combine(DataFolder, "received", name);
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xml");
            File.WriteAllText(file, content);
            return file;
        }

        /// <summary>
        /// Every value of the elements of that name in the manifests the stand-in serves
        /// (data/manifests/**.xml) and in the waybills it holds (data/waybills/*.xml): the
        /// waybills, parcels and shipments it knows.
        /// </summary>
        protected HashSet<string> KnownValues(string elementName)
        {
            return new HashSet<string>(KnownDocuments().SelectMany(d => d.Descendants().Where(e => e.Name.LocalName == elementName)).Select(e => e.Value.Trim()));
        }

        /// <summary>The manifest and waybill files KnownValues reads, loaded.</summary>
        protected IEnumerable<XDocument> KnownDocuments()
        {
            foreach (string name in new[] { "manifests", "waybills" })
            {
                string folder = Path.Combine(DataFolder, name);
                if (!Directory.Exists(folder)) continue;
                foreach (string file in Directory.GetFiles(folder, "*.xml", SearchOption.AllDirectories))
                    yield return XDocument.Load(file);
            }
        }

        /// <summary>What the operation accepted and recorded before, oldest first.</summary>
        protected IEnumerable<XDocument> Received(string operation)
        {
            string folder = Path.Combine(DataFolder, "received", operation);
            if (!Directory.Exists(folder)) yield break;
            foreach (string file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f))
                yield return XDocument.Load(file);
        }

        partial void RestCall(HttpListenerContext context, ref bool handled);

        void Rest(HttpListenerContext context)
        {
            bool handled = false;
            RestCall(context, ref handled);
            if (!handled) Reply(context, 404, "{\"message\":\"not found\"}", "application/json");
        }
    }
}
