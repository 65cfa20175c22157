// Stand-in: the freight system's REST API under /rest/: branches, login (a token in the X-FreightWare
// header), POST waybills, POST end-of-trip events and PUT out-for-delivery. Every call but
// branches and login needs a token it issued; what is posted is recorded under received/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    public partial class StubServer
    {
        readonly HashSet<string> tokens = new HashSet<string>();

        static string Json(string text)
        {
            return "\"" + (text ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>A JSON body read as XML (objects and arrays become elements; array items are "item").</summary>
        static XElement ReadJson(string body)
        {
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(body), XmlDictionaryReaderQuotas.Max))
                return XElement.Load(reader);
        }

        XElement User(string name)
        {
            return XDocument.Load(Path.Combine(DataFolder, "rest", "users.xml")).Root.Elements("User").FirstOrDefault(u => (string)u.Element("UserName") == name);
        }

        partial void RestCall(HttpListenerContext context, ref bool handled)
        {
            handled = true;
            HttpListenerRequest request = context.Request;
            // Mono's listener has already answered 411 to a POST or PUT without Content-Length.
            if ((request.HttpMethod == "POST" || request.HttpMethod == "PUT") && request.Headers["Content-Length"] == null && request.Headers["Transfer-Encoding"] == null)
                return;
            string[] path = request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).ToArray();
            string route = request.HttpMethod + " " + string.Join("/", path.Take(2));
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            if (route == "GET api/login" && path.Length == 4 && path[3] == "branches")
            {
                XElement user = User(path[2]);
                if (user == null) { Reply(context, 404, "{\"message\":\"unknown user\"}", "application/json"); return; }
                string branches = string.Join(",", user.Elements("Branch").Select(b => "{\"branchCode\":" + Json(b.Value) + ",\"branchName\":" + Json(b.Value) + "}"));
                Reply(context, 200, "{\"response\":{\"esBranches\":{\"Branches\":[" + branches + "]}}}", "application/json");
                return;
            }
            if (route == "GET api/login")
            {
                XElement user = User(request.QueryString["username"]);
                if (user == null || (string)user.Element("Password") != request.QueryString["password"] || !user.Elements("Branch").Any(b => b.Value == request.QueryString["station"]))
                {
                    Reply(context, 401, "{\"message\":\"invalid login\"}", "application/json");
                    return;
                }
                string token = Guid.NewGuid().ToString("N");
                tokens.Add(token);
                context.Response.Headers["X-FreightWare"] = token;
                Reply(context, 200, "{}", "application/json");
                return;
            }
            if (!tokens.Contains(request.Headers["X-FreightWare"] ?? ""))
            {
                Reply(context, 401, "{\"message\":\"no valid token\"}", "application/json");
                return;
            }
            if (route == "POST waybills")
            {
                Record("waybills", body);
                HashSet<string> known = KnownValues("WaybillNumber");
                IEnumerable<string> answers = ReadJson(body).Descendants("WaybillNumber").Select(w => "{\"waybillNumber\":" + Json(w.Value) + ",\"successful\":" + (known.Contains(w.Value) ? "true,\"error\":\"\"}" : "false,\"error\":" + Json("Invalid waybill number " + w.Value) + "}"));
                Reply(context, 200, "{\"response\":{\"waybills\":[" + string.Join(",", answers) + "]}}", "application/json");
                return;
            }
            if (route == "POST api/events")
            {
                Record("events", body);
                IEnumerable<string> answers = ReadJson(body).Descendants("Event_ID").Select(e => e.Parent).Select(e =>
                {
                    string error = DebriefError((string)e.Element("Waybill_Number") ?? "", (string)e.Element("Parcel_Number") ?? "", null);
                    if (error == "The parcel number specified is invalid") error = "Invalid parcel number";
                    return "{\"Event_ID\":" + Json((string)e.Element("Event_ID")) + ",\"Successful_YN\":" + (error == "" ? "true" : "false") + ",\"Error_Description\":" + Json(error) + "}";
                });
                Reply(context, 200, "{\"response\":{\"esEventResponse\":{\"Event_Responses\":[{\"EventDetail\":[" + string.Join(",", answers) + "]}]}}}", "application/json");
                return;
            }
            if (route == "PUT api/outfordelivery" && path.Length == 4 && path[3] == "outForDelivery")
            {
                if (!KnownValues("ManifestReference").Contains(path[2]))
                {
                    Reply(context, 404, "{\"message\":" + Json("Unknown manifest " + path[2]) + "}", "application/json");
                    return;
                }
                Record("outForDelivery", path[2] + " " + request.QueryString["outOndeliveryAt"]);
                context.Response.Headers["X-FreightWare"] = request.Headers["X-FreightWare"];
                Reply(context, 200, "{}", "application/json");
                return;
            }
            handled = false;
        }
    }
}
