// Stand-in: the freight system's delivery and collection manifests, served from
// data/manifests/delivery/*.xml (one DeliveryManifest each) and data/manifests/collection/*.xml
// (one CollectionManifest each). Acknowledged delivery manifests are the ones named in the
// acknowledgements received (data/received/fwAckDeliveryManifest). A file that is not well-formed
// is reported in pcGeneralError as an error Document, as the freight system reports bad data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    public partial class StubServer
    {
        List<XElement> Manifests(string kind, out string errors)
        {
            List<XElement> manifests = new List<XElement>();
            XElement documents = new XElement("Errors");
            string folder = Path.Combine(DataFolder, "manifests", kind);
            foreach (string file in Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml").OrderBy(f => f).ToArray() : new string[0])
            {
                try { manifests.Add(XElement.Load(file)); }
                catch (XmlException ex)
                {
                    documents.Add(new XElement("Document", new XElement("Name", Path.GetFileName(file)), new XElement("Status", "Error"),
                        new XElement("Message", "There is an error in XML document " + Path.GetFileName(file) + ": " + ex.Message)));
                }
            }
            errors = documents.HasElements ? documents.ToString() : "";
            return manifests;
        }

        static bool Within(string date, string from, string to)
        {
            DateTime day = DateTime.Parse(date).Date;
            return day >= DateTime.Parse(from.Substring(0, 10)) && day <= DateTime.Parse(to.Substring(0, 10));
        }

        HashSet<string> Acknowledged()
        {
            HashSet<string> references = new HashSet<string>();
            string folder = Path.Combine(DataFolder, "received", "fwAckDeliveryManifest");
            if (Directory.Exists(folder))
                foreach (string file in Directory.GetFiles(folder))
                    foreach (XElement reference in XElement.Load(file).Descendants("ManifestReference"))
                        references.Add(reference.Value.Trim());
            return references;
        }

        /// <summary>The manifest of the reference asked for, or else those dated within the range.</summary>
        string[] fwv7_fwwsptrip(XElement operation)
        {
            string reference = Arg(operation, "pcManifestReference"), errors;
            IEnumerable<XElement> manifests = Manifests("delivery", out errors);
            manifests = string.IsNullOrEmpty(reference)
                ? manifests.Where(m => Within((string)m.Element("ManifestDateTime"), Arg(operation, "pdFromDate"), Arg(operation, "pdToDate")))
                : manifests.Where(m => (string)m.Element("ManifestReference") == reference);
            return new[] { "result", "", "pcXMLDocument", new XElement("DeliveryManifests", manifests).ToString(), "pcGeneralError", errors };
        }

        /// <summary>Every delivery manifest not acknowledged yet.</summary>
        string[] fwv7_fwGetDeliveryManifest(XElement operation)
        {
            HashSet<string> acknowledged = Acknowledged();
            string errors;
            IEnumerable<XElement> manifests = Manifests("delivery", out errors).Where(m => !acknowledged.Contains((string)m.Element("ManifestReference")));
            return new[] { "result", "", "pcXMLDocument", new XElement("DeliveryManifests", manifests).ToString(), "pcGeneralError", errors };
        }

        /// <summary>Acknowledges the known references sent; an unknown one is refused.</summary>
        string[] fwv7_fwAckDeliveryManifest(XElement operation)
        {
            string unread;
            HashSet<string> known = new HashSet<string>(Manifests("delivery", out unread).Select(m => (string)m.Element("ManifestReference")));
            string posted = Arg(operation, "pcDataFile");
            Record("fwAckDeliveryManifest", posted);
            XElement sent = XElement.Parse(posted);
            XElement accepted = new XElement("XDocument");
            List<string> errors = new List<string>();
            foreach (XElement manifest in sent.Descendants("Manifest"))
            {
                string reference = ((string)manifest.Element("ManifestReference") ?? "").Trim();
                if (known.Contains(reference))
                    accepted.Add(new XElement("Manifest", new XElement("ManifestReference", reference), new XElement("Status", "Acknowledged")));
                else
                    errors.Add("Unknown manifest " + reference);
            }
            return new[] { "result", "", "pcGeneralError", string.Join("; ", errors), "pcReturnFile", accepted.HasElements ? accepted.ToString() : "" };
        }

        /// <summary>The collection manifests dated within the range.</summary>
        string[] fwv7_fwgtcolmnf(XElement operation)
        {
            string errors;
            IEnumerable<XElement> manifests = Manifests("collection", out errors).Where(m => Within((string)m.Element("ManifestDate"), Arg(operation, "pcFromDate"), Arg(operation, "pcToDate")));
            return new[] { "result", "", "pcCollectionData", new XElement("CollectionManifests", manifests).ToString(), "pcGeneralError", errors };
        }
    }
}
