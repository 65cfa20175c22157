using System;
using System.IO;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using LANRITOR.BusinessLayer.Facade;
using LANRITOR.DataLayer.DataObjects;
using Xunit;

namespace LANRITOR.Tests
{
    public class EdocsTests
    {
        /// <summary>
        /// Fixed bytes used both as the endorsement signature and as an image file. Tests compare
        /// them byte for byte with what was archived.
        /// </summary>
        static readonly byte[] Signature = { 71, 73, 70, 56, 57, 97 };
        /// <summary>
        /// Each archived document is a numbered subfolder here, holding index.xml and its files.
        /// </summary>
        readonly string archive = Path.Combine(StandIn.Server.DataFolder, "archive");

        public EdocsTests()
        {
            Assert.NotNull(StandIn.Server);
            StandIn.Clear("eDocsEndorsement");
            // Deleting the archive lets the tests expect the first document stored in this test
            // under folder 1.
            if (Directory.Exists(archive)) Directory.Delete(archive, true);
        }

        static void Endorse(int id, string waybill, string shipment, string profile, byte[] signature)
        {
            // Only id, waybill, shipment, profile and signature vary. The other fields are fixed,
            // so documents filled from them can be checked against known text.
            Db.Execute("INSERT INTO eDocsEndorsement (Endorsement_Id, Waybill_Barcode, Shipment_Reference, Task_Profile, Name, Comments, Identity_Number, Event_Datetime, Customer_Code, Latitude, Longitude, Signature) VALUES (@p0, @p1, @p2, @p3, 'J Dube', 'Left at reception', '8001015009087', '2026-12-05 14:07', 'CUST9', '-29.85', '31.02', @p4)",
                id, waybill, shipment, profile, signature);
        }

        /// <summary>The index of each archived document, in archive id order.</summary>
        XElement[] Archived()
        {
            if (!Directory.Exists(archive)) return new XElement[0];
            // Folders are ordered by numeric value, so 10 follows 9. int.Parse throws on a folder
            // whose name is not a number.
            return Directory.GetDirectories(archive).OrderBy(d => int.Parse(Path.GetFileName(d))).Select(d => XElement.Load(Path.Combine(d, "index.xml"))).ToArray();
        }

        string Document(int id)
        {
            // Takes the first file named document.* whatever its extension. It throws if the
            // folder has none.
            return File.ReadAllText(Directory.GetFiles(Path.Combine(archive, id.ToString()), "document.*")[0]);
        }

        static object Status(string column, string shipment)
        {
            return Db.Scalar("SELECT " + column + " FROM eDocsEndorsement WHERE Shipment_Reference = @p0", shipment);
        }

        /// <summary>
        /// Swaps the FWVersion setting only for the run. The finally block restores the old value
        /// even when the job throws.
        /// </summary>
        static string WithVersion(string version, Func<string> run)
        {
            string saved = ConfigurationManager.AppSettings["FWVersion"];
            StandIn.Setting("FWVersion", version);
            try { return run(); }
            finally { StandIn.Setting("FWVersion", saved); }
        }

        [Theory]
        [InlineData("V7", "CUST9")]
        [InlineData("V6", "CUST9")]
        [InlineData("V7_BASIC", null)]
        public void EdocsPodJobArchivesThePodWithSignatureAndMarksItArchived(string version, string accountReference)
        {
            Endorse(1, "EDW1001", "EDW1001", "WAYBILL", Signature);
            Assert.Equal("1 pending, 1 marked", WithVersion(version, () => Program.Run("edocspod")));
            XElement stored = Archived().Single();
            Assert.Equal(new[] { "fmopod", "EDW1001", "POD" }, new[] { (string)stored.Element("Service"), (string)stored.Element("Reference"), (string)stored.Element("DocType") });
            Assert.Equal(Signature, File.ReadAllBytes(Path.Combine(archive, "1", "signature")));
            XDocument document = XDocument.Parse(Document(1));
            // Every version's document contains ACC100.
            Assert.Contains(">ACC100<", Document(1));
            Assert.Equal(accountReference, document.Descendants("AccountReference").FirstOrDefault()?.Value);
            // Edocs_Status 4, read as a short, marks an archived POD.
            Assert.Equal((short)4, Status("Edocs_Status", "EDW1001"));
        }

        [Theory]
        [InlineData("V7")]
        [InlineData("V6")]
        public void EdocsV6JobArchivesTheTemplateFilledFromTheOlderServices(string version)
        {
            Endorse(1, "EDW1002", "EDW1002", "WAYBILL", Signature);
            // The edocsv6 job archives the document but marks nothing, leaving Edocs_Sent false.
            Assert.Equal("1 pending, 0 marked", WithVersion(version, () => Program.Run("edocsv6")));
            Assert.Equal("EDW1002", (string)Archived().Single().Element("Reference"));
            XDocument document = XDocument.Parse(Document(1));
            Assert.Equal("ACC200", document.Descendants("AddressIndex").Single().Value);
            // PODdate is the endorsement's event date written day / month / year, with spaces
            // around the slashes.
            Assert.Equal("5 / 12 / 2026", document.Descendants("PODdate").Single().Value);
            Assert.Equal(false, Status("Edocs_Sent", "EDW1002"));
        }

        [Fact]
        public void EdocsJobArchivesSignatureThenDocumentLinkedToIt()
        {
            Endorse(1, "EDW1001", "EDW1001", "WAYBILL", Signature);
            Assert.Equal("1 pending, 1 marked", Program.Run("edocs"));
            XElement[] stored = Archived();
            // The signature is archived first, with no document index, then the document typed
            // Electronic Waybill.
            Assert.Equal(new[] { "", "Electronic Waybill" }, stored.Select(s => (string)s.Element("documentIndex")));
            // The document's textDataIdx is 1, the archive id of the signature stored just before
            // it, so the two stay linked.
            Assert.Equal("1", (string)stored[1].Element("textDataIdx"));
            Assert.Equal("docdel", (string)stored[1].Element("OverlaidBy"));
            Assert.Equal(Signature, File.ReadAllBytes(Path.Combine(archive, "1", "document.tif")));
            Assert.Equal("Waybill", XDocument.Parse(Document(2)).Descendants("DocumentIdentifier").Single().Value);
            Assert.Equal(true, Status("Edocs_Sent", "EDW1001"));
        }

        [Fact]
        public void EdocsJobFillsABagDocumentFromTheBagAfterAWaybill()
        {
            Endorse(1, "EDW1001", "EDW1001", "WAYBILL", Signature);
            // A bag endorsed after its waybill gives four archived items, two per endorsement. The
            // bag's document is the fourth, holding ACC200.
            Endorse(2, "EDW1001", "EDB2002", "BAG", Signature);
            Assert.Equal("2 pending, 2 marked", Program.Run("edocs"));
            Assert.Equal("ACC200", XDocument.Parse(Document(4)).Descendants("AccountNumber").Single().Value);
        }

        [Fact]
        public void EdocsImagesJobArchivesEachImageAndMovesItToTheSentFiles()
        {
            string folder = "C:\\VendorApps\\Projects\\SOLREVIA\\images\\POD\\";
            string sent = "C:\\VendorApps\\Projects\\SOLREVIA\\images\\POD\\sentfiles\\EDW1002.jpg";
            Directory.CreateDirectory(folder);
            // Removes a copy left by an earlier run, so that File.Exists below proves this run
            // moved the image.
            File.Delete(sent);
            File.WriteAllBytes(folder + "//EDW1002.jpg", Signature);
            Assert.Equal("done", Program.Run("edocsimages"));
            Assert.Equal("EDW1002", (string)Archived().Single().Element("Reference"));
            Assert.True(File.Exists(sent));
            // The image is archived under its file name without the extension and leaves the
            // folder once moved into sentfiles.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void WaybillDetailsComeFromTheServiceTheVersionNames()
        {
            eDocsFacade facade = new eDocsFacade();
            // V6 answers with SkybillNumber and V7 with Consignee. Passing true with V7 gives the
            // AccountNumber, and an unknown waybill gives null.
            Assert.Equal("EDW1001", facade.getWayBillDetails("EDW1001", "V6").GetElementsByTagName("SkybillNumber")[0].InnerText);
            Assert.Equal("Oak Street Pharmacy", facade.getWayBillDetails("EDW1001", "V7").GetElementsByTagName("Consignee")[0].InnerText);
            Assert.Equal("ACC100", facade.getWayBillDetails("EDW1001", "V7", true).GetElementsByTagName("AccountNumber")[0].InnerText);
            Assert.Equal("Cartons", facade.getFullWayBillDetails("EDW1001", "V7").GetElementsByTagName("ItemDescription")[0].InnerText);
            Assert.Equal("EDW1001", facade.getFullWayBillDetails("EDW1001", "V6").GetElementsByTagName("SkybillNumber")[0].InnerText);
            Assert.Null(facade.getFullWayBillDetails("NOSUCH", "V6"));
            Assert.Null(facade.getWayBillDetails("NOSUCH", "V7", true));
        }

        [Fact]
        public void ArchivedPhotoGivesItsKeyAndOverlay()
        {
            eDocsFacade facade = new eDocsFacade();
            long id;
            // A successful archive returns true and the new id. getKey gives "waybill/id" and
            // overlaySignture returns the same id.
            Assert.True(facade.archivePhoto(Signature, "EDW1001", "Docdel", "Signature", "tif", "6", out id));
            Assert.Equal("EDW1001/" + id, facade.getKey(id.ToString()));
            Assert.Equal(id.ToString(), facade.overlaySignture("clerk", id.ToString()));
            Assert.False(facade.archivePhoto(Signature, "NOSUCH", "Docdel", "Signature", "tif", "6", out id));
            // An unknown reference returns false and sets the out id to 0.
            Assert.Equal(0, id);
        }

        [Theory]
        [InlineData("EDB2001", "DOH")]
        [InlineData("EDB2002", "NONDOH")]
        public void BagIsArchivedByItsWaybillType(string bag, string docType)
        {
            Endorse(1, "EDW1001", bag, "BAG", Signature);
            Program.Run("edocspod");
            XElement stored = Archived().Single();
            Assert.Equal(bag, (string)stored.Element("Reference"));
            Assert.Equal(docType, (string)stored.Element("DocType"));
            Assert.Equal("Bag", XDocument.Parse(Document(1)).Descendants("DocumentIdentifier").Single().Value);
        }

        [Theory]
        [InlineData("WAYBILL")]
        [InlineData("PARCEL")]
        public void ArchiveRefusalGivesStatusFive(string profile)
        {
            // An empty signature makes the archive refuse the document.
            Endorse(1, "EDW1001", "EDW1001", profile, new byte[0]);
            // The refused endorsement is still counted as marked, with Edocs_Status 5 instead of
            // 4, and nothing is archived.
            Assert.Equal("1 pending, 1 marked", Program.Run("edocspod"));
            Assert.Empty(Archived());
            Assert.Equal((short)5, Status("Edocs_Status", "EDW1001"));
        }
    }
}
