// Stand-in for the waybill details services (V7 full details, the free service, the V6 gateway)
// and the two document archives the eDocs jobs use, which cannot be had here. It serves the
// waybills and bags of its data folder with the PODs it has received, and keeps each archived
// document under archive/{id}/ in that folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Stubs
{
    public partial class StubServer
    {
        static readonly Dictionary<string, string> V6Names = new Dictionary<string, string>
        {
            { "WaybillNumber", "SkybillNumber" }, { "BagNumber", "SkybillNumber" }, { "WaybillDate", "SkybillDate" }, { "AccountNumber", "ConsignorAccount" },
            { "ConsignorName", "Consignor" }, { "ConsigneeName", "Consignee" }, { "ConsigneeCity", "ConsigneeTown" }, { "Pieces", "Pieces" }
        };

        /// <summary>The first waybill or bag element whose child of that name holds the value.</summary>
        XElement Shipment(string childName, string value)
        {
            return KnownDocuments().Select(d => d.Descendants().FirstOrDefault(e => e.Elements().Any(c => c.Name.LocalName == childName && c.Value.Trim() == value))).FirstOrDefault(e => e != null);
        }

        /// <summary>The last POD received for the reference: PodDateTime and ReceivedBy, or null.</summary>
        XElement ReceivedPod(string reference)
        {
            return new[] { "fwWaybillPOD", "fwwbsPOD" }.SelectMany(Received).SelectMany(d => d.Descendants())
                .LastOrDefault(e => e.Element("PodDateTime") != null && e.Elements().Any(c => c.Value.Trim() == reference));
        }

        static string Parameter(XElement operation, string name)
        {
            XElement row = operation.Descendants().FirstOrDefault(e => e.Name.LocalName == "ttParametersRow" && Arg(e, "ParameterName") == name);
            return row == null ? null : Arg(row, "ParameterValue");
        }

        /// <summary>Data holding a count, then the waybill or bag with the POD received for it.</summary>
        string V7Details(string childName, string reference, string root)
        {
            XElement shipment = Shipment(childName, reference);
            if (shipment == null) return null;
            XElement details = new XElement("Shipment", shipment.Elements().Select(e => new XElement(e.Name.LocalName, e.Nodes())));
            XElement pod = ReceivedPod(reference);
            if (pod != null)
                details.Add(new XElement("POD", new XElement("PODDate", (string)pod.Element("PodDateTime")), new XElement("PODTime", ""), new XElement("ReceiverName", (string)pod.Element("ReceivedBy"))));
            return new XElement(root, new XElement("Data", new XElement("RecordCount", 1), details)).ToString(SaveOptions.DisableFormatting);
        }

        string[] fwv7_getFullWaybillDetails(XElement op)
        {
            string reference = Parameter(op, "reference");
            string details = V7Details("WaybillNumber", reference, "FullWaybillDetails");
            return new[] { "result", "", "pcGeneralError", details == null ? "Waybill " + reference + " not found" : "", "pcResponse", details ?? "" };
        }

        string[] fwv7_getFullBagDetails(XElement op)
        {
            string reference = Parameter(op, "BagNumber");
            string details = V7Details("BagNumber", reference, "FullBagDetails");
            return new[] { "result", "", "pcGeneralError", details == null ? "Bag " + reference + " not found" : "", "pcResponse", details ?? "" };
        }

        /// <summary>The older systems' shape: Data holding a count, then one Item with the V6 names.</summary>
        XElement V6Details(string reference)
        {
            XElement shipment = Shipment("WaybillNumber", reference) ?? Shipment("BagNumber", reference);
            if (shipment == null) return null;
            XElement item = new XElement("Item", shipment.Elements().Where(e => V6Names.ContainsKey(e.Name.LocalName)).Select(e => new XElement(V6Names[e.Name.LocalName], e.Value)));
            XElement pod = ReceivedPod(reference);
            item.Add(new XElement("cPODReceivedBy", pod == null ? "" : (string)pod.Element("ReceivedBy")), new XElement("dtPODDate", pod == null ? "" : (string)pod.Element("PodDateTime")), new XElement("iPODTime", ""));
            return new XElement("SkybillDetail", new XElement("Data", new XElement("RecordCount", 1), item));
        }

        object[] valbelor_getSkybillDetail(XElement op)
        {
            string reference = Arg(op, "pcSkybillNumber");
            XElement details = V6Details(reference);
            return new object[] { "result", "", "pcReturnError", details == null ? "Skybill " + reference + " not found" : "", "pcData", details };
        }

        string[] fwv6_CallGetSkybillDetail(XElement op)
        {
            string reference = Arg(op, "pcSkybillNumber");
            XElement details = V6Details(reference);
            return new[] { "result", "", "pcReturnError", details == null ? "Skybill " + reference + " not found" : "", "pcResponse", details == null ? "" : details.ToString(SaveOptions.DisableFormatting) };
        }

        /// <summary>Keeps a document (and its signature) under archive/{id}/ and returns the new id.</summary>
        long Archive(byte[] document, string suffix, byte[] signature, XElement index)
        {
            string folder = Path.Combine(DataFolder, "archive");
            Directory.CreateDirectory(folder);
            long id = Directory.GetDirectories(folder).Length + 1;
            string target = Path.Combine(folder, id.ToString());
            Directory.CreateDirectory(target);
            File.WriteAllBytes(Path.Combine(target, "document." + suffix.TrimStart('.')), document);
            if (signature != null) File.WriteAllBytes(Path.Combine(target, "signature"), signature);
            index.Save(Path.Combine(target, "index.xml"));
            return id;
        }

        bool Known(string reference)
        {
            return KnownValues("WaybillNumber").Contains(reference) || KnownValues("BagNumber").Contains(reference) || KnownValues("ShipmentReference").Contains(reference);
        }

        /// <summary>An unknown reference, an empty signature or a document that is not XML gets 0.</summary>
        string[] fmopod_archiveXmlPodWithSignature(XElement op)
        {
            string reference = Arg(op, "waybillNumber");
            byte[] document = Convert.FromBase64String(Arg(op, "xmlDocument") ?? "");
            byte[] signature = Convert.FromBase64String(Arg(op, "signature") ?? "");
            try { XDocument.Load(new MemoryStream(document)); }
            catch (Exception) { return new[] { "result", "0" }; }
            if (!Known(reference) || signature.Length == 0) return new[] { "result", "0" };
            long id = Archive(document, "xml", signature, new XElement("Archive", new XElement("Service", "fmopod"), new XElement("Reference", reference), new XElement("DocType", Arg(op, "docType"))));
            return new[] { "result", id.ToString() };
        }

        /// <summary>Refuses an unknown reference or an empty document with a fault.</summary>
        string[] vpws_archiveFile(XElement op)
        {
            string reference = Arg(op, "archiveRef");
            byte[] document = Convert.FromBase64String(Arg(op, "documentData") ?? "");
            if (document.Length == 0) throw new Exception("No document data for " + reference);
            if (!Known(reference)) throw new Exception("Unknown reference " + reference);
            XElement index = new XElement("Archive", new XElement("Service", "vpws"), new XElement("Reference", reference));
            foreach (string name in new[] { "documentIndex", "textDataIdx", "userName", "nodeName", "fileSize" })
                index.Add(new XElement(name, Arg(op, name)));
            long id = Archive(document, Arg(op, "fileSuffix"), null, index);
            return new[] { "newArchiveId", id.ToString(), "deleteAndPurgeHDBArchiveAfterRetrieval", "false" };
        }

        XElement ArchiveIndex(string archiveID)
        {
            long id;
            string file = Path.Combine(DataFolder, "archive", long.TryParse(archiveID, out id) ? id.ToString() : "none", "index.xml");
            return File.Exists(file) ? XElement.Load(file) : null;
        }

        /// <summary>Overlays the signature the document names (textDataIdx) and returns the archive id, or "".</summary>
        string[] vpws_runVpo5(XElement op)
        {
            string archiveID = Arg(op, "archiveID");
            XElement index = ArchiveIndex(archiveID);
            if (index == null) return new[] { "result", "" };
            index.SetElementValue("OverlaidBy", Arg(op, "login"));
            index.Save(Path.Combine(DataFolder, "archive", archiveID.Trim(), "index.xml"));
            return new[] { "result", archiveID };
        }

        /// <summary>The key of an archived document: its reference and id, or "".</summary>
        string[] vpws_getKey(XElement op)
        {
            XElement index = ArchiveIndex(Arg(op, "archiveID"));
            return new[] { "result", index == null ? "" : (string)index.Element("Reference") + "/" + Arg(op, "archiveID") };
        }
    }
}
