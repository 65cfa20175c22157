/*
 * Writes a JSON request or response body to a timestamped file, taking the on or off switch and
 * the target folder from app settings.
 */
using System;
using System.Configuration;
using System.IO;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    /// <summary>Writes a REST request or response body to the calls folder when asked to.</summary>
    public static class Logs
    {
        public static void LogEOTEventReqResponse(string name, string json, string kind)
        {
            // Convert.ToBoolean gives false for a missing setting, so logging stays off; text
            // other than true or false throws.
            LogEventReqResponse(Convert.ToBoolean(ConfigurationManager.AppSettings["writeWebserviceCallsDebrief_EOT"]), ConfigurationManager.AppSettings["webserviceCallsFolderDebrief_EOT"], name, json, kind);
        }

        public static void LogEventReqResponse(bool write, string folder, string name, string json, string kind)
        {
            if (!write) return;
            Directory.CreateDirectory(folder);
            // Parts are joined by plain concatenation, so the folder needs its trailing separator;
            // name 123 and kind Req give folder, timestamp, then 123Req.json.
            File.WriteAllText(folder + DateTime.Now.ToString(ConfigurationManager.AppSettings["FolderDateFormatWithFull"]) + name + kind + ".json", json);
        }
    }
}
