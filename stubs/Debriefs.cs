// Stand-in: the freight system's debrief operations fwdebcolif, fwwscolman, fwwbscolrq and fwwsdebdel.
// Each posted item is checked against the waybills and parcels the stand-in knows and answered
// accepted or with the freight system's error text; what is posted is recorded under received/.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Stubs
{
    public partial class StubServer
    {
        static IEnumerable<string> Values(XElement item, string name)
        {
            return item.Descendants(name).Select(e => e.Value.Trim()).Where(v => v != "");
        }

        static string Value(XElement item, string name)
        {
            return Values(item, name).FirstOrDefault() ?? "";
        }

        string DebriefedFile { get { return Path.Combine(DataFolder, "received", "debriefed.txt"); } }

        /// <summary>The waybills and parcels whose debrief was accepted earlier.</summary>
        protected HashSet<string> Debriefed()
        {
            return new HashSet<string>(File.Exists(DebriefedFile) ? File.ReadAllLines(DebriefedFile) : new string[0]);
        }

        protected void MarkDebriefed(string key)
        {
            File.AppendAllLines(DebriefedFile, new[] { key });
        }

        /// <summary>
        /// The error text for a debrief of the parcel (or, without one, the waybill), or "" when
        /// the freight system accepts it; an accepted debrief is remembered.
        /// </summary>
        protected string DebriefError(string waybill, string parcel, string option)
        {
            string key = parcel != "" ? parcel : waybill;
            if (parcel != "" && !KnownValues("ParcelNumber").Contains(parcel)) return "The parcel number specified is invalid";
            if (parcel == "" && !KnownValues("WaybillNumber").Contains(waybill)) return "Invalid waybill number " + waybill;
            if (option != null && option != "DELIVERED" && option != "RETURNED") return "Invalid debrief option used";
            if (Debriefed().Contains(key)) return "The parcel has already been debriefed";
            MarkDebriefed(key);
            return "";
        }

        string[] fwv7_fwdebcolif(XElement operation)
        {
            string data = Arg(operation, "pcCollectionData");
            Record("fwdebcolif", data);
            HashSet<string> waybills = KnownValues("WaybillNumber"), parcels = KnownValues("ParcelNumber");
            XElement errors = new XElement("XDocument");
            foreach (XElement waybill in XElement.Parse(data).Elements("CollectionDetail").Elements("WaybillDetail"))
            {
                string number = ((string)waybill.Element("WaybillNumber") ?? "").Trim();
                List<string> unknown = waybill.Elements("ParcelDetail").Select(p => ((string)p.Element("ParcelNumber") ?? "").Trim()).Where(p => !parcels.Contains(p)).ToList();
                string error = !waybills.Contains(number) ? "Invalid waybill number " + number : unknown.Count > 0 ? "Invalid parcel number " + string.Join(",", unknown) : "";
                if (error != "")
                    errors.Add(new XElement("Collection", new XElement("WaybillNumber", number), new XElement("ParcelNumberList", string.Join(",", unknown)), new XElement("ErrorDescription", error)));
            }
            return new[] { "result", "", "pcGeneralError", errors.HasElements ? errors.ToString(SaveOptions.DisableFormatting) : "" };
        }

        string CollectionsFile { get { return Path.Combine(DataFolder, "waybills", "collections.xml"); } }

        string[] fwv7_fwwbscolrq(XElement operation)
        {
            string data = Arg(operation, "pcDataFile");
            Record("fwwbscolrq", data);
            XDocument created = File.Exists(CollectionsFile) ? XDocument.Load(CollectionsFile) : new XDocument(new XElement("Collections"));
            XElement answer = new XElement("XDocument");
            List<string> errors = new List<string>();
            foreach (XElement collection in XElement.Parse(data).Elements("Collection"))
            {
                string reference = Value(collection, "InternalReferenceNumber"), number = "", error = "";
                if (!collection.Elements("Parcel").Elements("ParcelNumber").Any(p => p.Value.Trim() != ""))
                {
                    error = "No parcels were supplied for collection request " + reference;
                    errors.Add(error);
                }
                else
                {
                    number = "COL" + (created.Root.Elements().Count() + 1).ToString("000000");
                    created.Root.Add(new XElement("WaybillNumber", number));
                    if (Value(collection, "Suburb") == "" || Value(collection, "PostalCode") == "")
                        error = "The collection address could not be validated";
                }
                answer.Add(new XElement("CollectionRequest", new XElement("InternalReferenceNumber", reference), new XElement("WaybillNumber", number), new XElement("ErrorDescription", error)));
            }
            created.Save(CollectionsFile);
            return new[] { "result", "", "pcOutFile", answer.ToString(SaveOptions.DisableFormatting), "pcGeneralError", string.Join("; ", errors) };
        }

        string[] fwv7_fwwscolman(XElement operation)
        {
            string data = Arg(operation, "pcData");
            Record("fwwscolman", data);
            HashSet<string> waybills = KnownValues("WaybillNumber");
            List<string> unknown = Values(XElement.Parse(data), "WaybillNumber").Where(w => !waybills.Contains(w)).ToList();
            if (unknown.Count > 0)
                return new[] { "result", "", "pcColManifest", "", "pcGeneralError", new XElement("XDocument", new XElement("ErrorDescription", "Invalid waybill number " + string.Join(",", unknown))).ToString(SaveOptions.DisableFormatting) };
            string reference = "CM" + Directory.GetFiles(Path.Combine(DataFolder, "received", "fwwscolman")).Length.ToString("000000");
            XElement manifest = new XElement("XDocument", new XElement("CollectionManifest", new XElement("ManifestReference", reference), new XElement("ErrorDescription", "The request was successful")));
            return new[] { "result", "", "pcColManifest", manifest.ToString(SaveOptions.DisableFormatting), "pcGeneralError", "" };
        }

        string[] fwv7_fwwsdebdel(XElement operation)
        {
            string data = Arg(operation, "pcDebriefScan");
            Record("fwwsdebdel", data);
            XElement answer = new XElement("XDocument");
            foreach (XElement item in XElement.Parse(data).Elements("DeliverySheetDebrief"))
            {
                string waybill = Value(item, "WaybillNumber"), parcel = Value(item, "ParcelNumber");
                string error = DebriefError(waybill, parcel, Value(item, "DebriefOption"));
                if (parcel != "")
                    answer.Add(new XElement("Document", new XElement("WaybillNumber", waybill), new XElement("ParcelNumber", parcel), new XElement("ErrorDescription", error)));
                answer.Add(new XElement("Event", new XElement("EventID", Value(item, "EventID")), new XElement("EventError", error == "" ? "false" : "true"), new XElement("EventErrorDescription", error)));
            }
            return new[] { "result", "", "pcGeneralError", answer.ToString(SaveOptions.DisableFormatting) };
        }
    }
}
