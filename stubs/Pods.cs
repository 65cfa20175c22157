// Stand-in: the freight system's POD and mobile event uploads (fwWaybillPOD, fwwbsPOD, fwwbsevntm).
// Each POD or event is checked against the waybills, parcels, shipments and manifests it knows;
// the accepted ones are kept under data/received/{operation}/, so a waybill is POD only once.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Stubs
{
    public partial class StubServer
    {
        /// <summary>Every value of the elements of that name in what the operation accepted before.</summary>
        HashSet<string> ReceivedValues(string operation, string elementName)
        {
            return new HashSet<string>(Received(operation).SelectMany(d => d.Descendants(elementName)).Select(e => e.Value.Trim()));
        }

        /// <summary>The payload's Pod elements, each with the sibling elements that follow it.</summary>
        static List<List<XElement>> PodGroups(XElement root)
        {
            List<List<XElement>> groups = new List<List<XElement>>();
            foreach (XElement element in root.Elements())
            {
                if (element.Name.LocalName == "Pod") groups.Add(new List<XElement>());
                if (groups.Count > 0) groups[groups.Count - 1].Add(element);
            }
            return groups;
        }

        /// <summary>Why the freight system would refuse this POD, or "" when it accepts it.</summary>
        string PodError(List<XElement> group, string operation, string itemName, string itemKind)
        {
            string waybill = (string)group[0].Element("WaybillNumber");
            if (!KnownValues("WaybillNumber").Contains(waybill)) return "Waybill " + waybill + " does not exist";
            HashSet<string> known = KnownValues(itemName);
            HashSet<string> done = ReceivedValues(operation, itemName == "ParcelNumber" ? "WaybillNumber" : itemName);
            foreach (XElement item in group.Skip(1))
            {
                string value = (string)item.Element(itemName);
                if (!known.Contains(value)) return itemKind + " " + value + " does not exist";
                if (done.Contains(itemName == "ParcelNumber" ? waybill : value)) return itemKind + " " + value + " already POD";
            }
            return "";
        }

        string[] fwv7_fwWaybillPOD(XElement operation)
        {
            XElement results = new XElement("Results");
            XElement accepted = new XElement("ArrayOfPODInfo");
            foreach (List<XElement> group in PodGroups(XElement.Parse(Arg(operation, "pcDataFile"))))
            {
                string error = PodError(group, "fwWaybillPOD", "ParcelNumber", "Parcel");
                results.Add(new XElement("Result", new XElement("WaybillNumber", (string)group[0].Element("WaybillNumber")), new XElement("Error", error == "" ? "NO" : "YES"), new XElement("Message", error)));
                if (error == "") accepted.Add(group);
            }
            if (accepted.HasElements) Record("fwWaybillPOD", accepted.ToString());
            return new[] { "result", "", "pcOutFile", results.ToString(SaveOptions.DisableFormatting), "pcGeneralError", "" };
        }

        string[] fwv7_fwwbsPOD(XElement operation)
        {
            XElement results = new XElement("X-Document");
            XElement accepted = new XElement("X-Document");
            foreach (List<XElement> group in PodGroups(XElement.Parse(Arg(operation, "pcDataFile"))))
            {
                string error = PodError(group, "fwwbsPOD", "ShipmentReference", "Shipment");
                foreach (string eventId in group.Skip(1).Select(s => (string)s.Element("EventID")).Distinct())
                    results.Add(new XElement("Event", new XElement("EventID", eventId), new XElement("EventError", error == "" ? "false" : "true"), new XElement("EventErrorDescription", error)));
                if (error == "") accepted.Add(group);
            }
            if (accepted.HasElements) Record("fwwbsPOD", accepted.ToString());
            return new[] { "result", "", "pcOutFile", results.ToString(SaveOptions.DisableFormatting), "pcGeneralError", "" };
        }

        string[] fwv7_fwwbsevntm(XElement operation)
        {
            HashSet<string> manifests = KnownValues("ManifestReference");
            XElement errors = new XElement("ErrorList");
            XElement accepted = new XElement("XDocument");
            foreach (XElement item in XDocument.Parse(Arg(operation, "pcDocument")).Root.Elements("Event"))
            {
                string reference = (string)item.Element("DocumentReference");
                if (manifests.Contains(reference))
                    accepted.Add(item);
                else
                    errors.Add(new XElement("Error", new XElement("EventReference", (string)item.Element("EventReference")), new XElement("ErrorDescription", "Document " + reference + " does not exist")));
            }
            if (accepted.HasElements) Record("fwwbsevntm", accepted.ToString());
            return new[] { "result", "", "pcErrorList", errors.HasElements ? errors.ToString(SaveOptions.DisableFormatting) : "", "pcGeneralError", "" };
        }
    }
}
