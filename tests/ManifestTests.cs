/*
 * Drives the manifest jobs against the manifest files the StandIn server serves and checks what
 * lands in the database. The constructor empties every manifest-related table and sets the last
 * call time of each of the four manifest call types to before the served manifests, so each job
 * fetches all of them. Tests run a job through Program.Run, assert its quoted return and sample
 * stored rows. Several tests reset the last call time and rerun, then compare Counts snapshots to
 * prove nothing is stored twice. RunWith and the file-writing tests change served XML only for one
 * run and restore or delete it in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Configuration;
using System.Net.Configuration;
using LANRITOR.BusinessLayer.Facade;
using LANRITOR.DataLayer.DataObjects;
using Xunit;

namespace LANRITOR.Tests
{
    public class ManifestTests
    {
        public ManifestTests()
        {
            Assert.NotNull(StandIn.Server);
            // Child tables are listed with their parents so every test starts empty.
            // LastWebserviceCall is emptied too, so the times inserted next are the only ones
            // held.
            StandIn.Clear("Manifest", "ManifestRef", "Task", "Shipment", "ShipmentAddress", "Waybill", "ExpectedWaybill", "Parcel", "ExpectedParcel",
                "WaybillUnitAttribute", "ExpectedWaybillUnitAttribute", "LinkGroup", "LinkItem", "LastWebserviceCall");
            // The stand-in's manifests are dated 1 to 4 December 2026.
            foreach (string callType in new[] { "DelManifest", "CollManifest", "HoldCollManifest", "HoldDelManifest" })
                new ManifestFacade().insertLastwebserviceCall(callType, new DateTime(2026, 11, 30));
        }

        static long Count(string sql, params object[] values)
        {
            // count(*) comes back as a boxed long, so the unboxing cast must be to long; any other
            // boxed type would throw InvalidCastException.
            return (long)Db.Scalar(sql, values);
        }

        static string Counts()
        {
            // Joins the row counts of nine tables, in a fixed order and separated by spaces, so
            // one Assert.Equal on two snapshots compares the whole stored state.
            return string.Join(" ", new[] { "Manifest", "Task", "Shipment", "ShipmentAddress", "Waybill", "Parcel", "ExpectedWaybill", "ExpectedParcel", "LinkItem" }.Select(t => Count("SELECT count(*) FROM " + t)));
        }

        static string StandInFile(string kind, string name)
        {
            // Resolves to DataFolder/manifests/kind/name. Kind is "delivery" or "collection" in
            // these tests.
            return Path.Combine(StandIn.Server.DataFolder, "manifests", kind, name);
        }

        /// <summary>Runs the job while the stand-in's manifest file reads with one text replaced.</summary>
        static string RunWith(string job, string kind, string name, string text, string replacement)
        {
            // The original text is read first so the finally block restores the exact file even if
            // the job throws. Replace changes every occurrence. If text is absent, the job simply
            // sees the unchanged file.
            string file = StandInFile(kind, name), original = File.ReadAllText(file);
            File.WriteAllText(file, original.Replace(text, replacement));
            try { return Program.Run(job); }
            finally { File.WriteAllText(file, original); }
        }

        [Fact]
        public void DeliveryManifestsJobStoresBagsWaybillsAndParcelsOnce()
        {
            // Program.Run quotes what the facade returned, so "Success" arrives wrapped in quotes.
            Assert.Equal("returned \"Success\"", Program.Run("deliverymanifests"));
            // Stored manifest ids are the served reference with a D prefix for delivery: DRS-1001
            // becomes DDRS-1001. Collection references take a C prefix, as in CCOL-3001.
            Assert.Equal(101, Db.Scalar("SELECT LANRITOR_User_Id FROM Manifest WHERE Manifest_Id = 'DDRS-1001'"));
            // Waybill shipments hang under bag shipments. Ids follow manifest.WBLSHMT.waybill for
            // the child and manifest.BAGSHMT.bag for the parent.
            Assert.Equal("DDRS-1001.BAGSHMT.BAG-7001", Db.Scalar("SELECT Parent_Shipment_Id FROM Shipment WHERE Shipment_Id = 'DDRS-1001.WBLSHMT.WB-2001'"));
            // An address id is its shipment id plus a suffix, here _2.
            Assert.Equal("Northriding", Db.Scalar("SELECT Suburb FROM ShipmentAddress WHERE ShipmentAddress_Id = 'DDRS-1001.WBLSHMT.WB-2001_2'"));
            Assert.Equal("DDRS-1001_0_1", Db.Scalar("SELECT Customer_Reference FROM Waybill WHERE Waybill_Id = 'DDRS-1001.WB-2001'"));
            Assert.Equal(2L, Count("SELECT count(*) FROM Parcel WHERE Parent_Id = 'DDRS-1002.WB-2101'"));
            // Link items reach their task only through LinkGroup, joined on Link_Id.
            Assert.Equal(2L, Count("SELECT count(*) FROM LinkItem l JOIN LinkGroup g ON g.Link_Id = l.Link_Id WHERE g.Task_Id = 'DDRS-1002_0_0'"));
            string stored = Counts();
            // Moving the last call time back makes the rerun fetch the same manifests again. Equal
            // snapshots afterwards show they were not stored a second time.
            new ManifestFacade().insertLastwebserviceCall("DelManifest", new DateTime(2026, 11, 30));
            Assert.Equal("returned \"Success\"", Program.Run("deliverymanifests"));
            Assert.Equal(stored, Counts());
        }

        [Fact]
        public void MissingDeliveryManifestsJobStoresTheManifestsNotYetHeld()
        {
            // DDRS-1001 is stored beforehand without tasks. The job must skip it, which the zero
            // task count shows, and load only DDRS-1002.
            new ManifestFacade().insertManifest(new BusinessLayer.BusinessObjects.Manifest("DDRS-1001", "DRS-1001", 1, null, 1, "JHB", 101, 11, "", 1));
            Assert.Equal("returned \"Success\"", Program.Run("missingdeliverymanifests"));
            Assert.Equal(0L, Count("SELECT count(*) FROM Task WHERE Manifest_Id = 'DDRS-1001'"));
            Assert.Equal(2L, Count("SELECT count(*) FROM Task WHERE Manifest_Id = 'DDRS-1002'"));
        }

        [Fact]
        public void DeliveryManifestsAreAcknowledgedWhenTheSettingAsks()
        {
            // The change lasts for the rest of the run, which is why the finally block sets it
            // back before later tests.
            StandIn.Setting("IsAckDelManifestRequired", "true");
            try
            {
                Assert.Equal("returned \"Success\"", Program.Run("deliverymanifests"));
                // Each fetched manifest leaves one ManifestRef row awaiting acknowledgement.
                Assert.Equal(2L, Count("SELECT count(*) FROM ManifestRef"));
                // Received lists payloads oldest first, so Last is the most recent
                // acknowledgement.
                string acknowledged = StandIn.Received("fwAckDeliveryManifest").Last();
                Assert.Contains("<ManifestReference>DRS-1002</ManifestReference>", acknowledged);
                // The next run acknowledges the stored references again, clears them and finds
                // nothing left to fetch.
                Assert.Equal("returned \"\"", Program.Run("deliverymanifests"));
                Assert.Equal(0L, Count("SELECT count(*) FROM ManifestRef"));
                // Acknowledging and clearing references leaves the stored manifests in place.
                Assert.Equal(2L, Count("SELECT count(*) FROM Manifest"));
            }
            finally
            {
                StandIn.Setting("IsAckDelManifestRequired", "false");
            }
        }

        [Fact]
        public void InsertManifestLoadsOneManifestByReference()
        {
            string error;
            // Only the named reference is loaded: DDRS-1002 is stored and DDRS-1001 is not.
            Assert.Equal("Success", new ManifestFacade().InsertManifest("fwuser", "fwpass", "DRS-1002", DateTime.Now, DateTime.Now, "", out error));
            Assert.Equal(102, Db.Scalar("SELECT LANRITOR_User_Id FROM Manifest WHERE Manifest_Id = 'DDRS-1002'"));
            Assert.Equal(1L, Count("SELECT count(*) FROM Parcel WHERE Parent_Id = 'DDRS-1002.WB-2102'"));
            Assert.Equal(0L, Count("SELECT count(*) FROM Manifest WHERE Manifest_Id = 'DDRS-1001'"));
        }

        [Fact]
        public void CollectionManifestsJobStoresTasksExpectedWaybillsAndItemsOnce()
        {
            Assert.Equal("returned \"Success\"", Program.Run("collectionmanifests"));
            // A collection task id is the manifest id plus _0.
            Assert.Equal("CR-4001", Db.Scalar("SELECT Collect_Reference FROM Task WHERE Task_Id = 'CCOL-3001_0'"));
            Assert.Equal(2L, Count("SELECT count(*) FROM ExpectedParcel WHERE Parent_Id = 'CCOL-3001.WB-3101'"));
            // This column comes back as a boxed int, so the expected value is an int literal.
            Assert.Equal(7, Db.Scalar("SELECT Expected_Quantity FROM Shipment WHERE Task_Id = 'CCOL-3002_0'"));
            string stored = Counts();
            new ManifestFacade().insertLastwebserviceCall("CollManifest", new DateTime(2026, 11, 30));
            Assert.Equal("returned \"Success\"", Program.Run("collectionmanifests"));
            Assert.Equal(stored, Counts());
        }

        [Fact]
        public void MissingCollectionManifestsJobFetchesAndStoresThem()
        {
            Assert.Equal("returned \"Success\"", Program.Run("missingcollectionmanifests"));
            Assert.Equal(2L, Count("SELECT count(*) FROM Task WHERE Manifest_Id IN ('CCOL-3001', 'CCOL-3002')"));
        }

        [Fact]
        public void FullCollectionManifestIsDeletedOnlyForItsUser()
        {
            Program.Run("collectionmanifests");
            string owner = Db.Scalar("SELECT LANRITOR_User_Id FROM Manifest WHERE Manifest_Id = 'CCOL-3001'").ToString(), stored = Counts();
            // A user id that doesn't own the manifest returns false and leaves every count
            // unchanged. The owner's id, read back above, removes both the task rows and the
            // manifest row.
            Assert.False(new ManifestFacade().deleteFullCollManifestByUserID("CCOL-3001", "999"));
            Assert.Equal(stored, Counts());
            Assert.True(new ManifestFacade().deleteFullCollManifestByUserID("CCOL-3001", owner));
            Assert.Equal(0L, Count("SELECT count(*) FROM Task WHERE Manifest_Id = 'CCOL-3001'") + Count("SELECT count(*) FROM Manifest WHERE Manifest_Id = 'CCOL-3001'"));
        }

        [Fact]
        public void ClosedCollectionManifestIsHeld()
        {
            Program.Run("collectionmanifests");
            // RunWith flips the served status from Open to Closed only for the hold job. The
            // trailing angle bracket limits the match to the element's value.
            Assert.Equal("returned \"Success\"", RunWith("holdclosedcollmanifests", "collection", "COL-3001.xml", "<CurrentStatus>Open<", "<CurrentStatus>Closed<"));
            Assert.Equal(true, Db.Scalar("SELECT Is_Hold FROM Task WHERE Task_Id = 'CCOL-3001_0'"));
            // string_agg over held manifests shows that CCOL-3001 is the only one held.
            Assert.Equal("CCOL-3001", Db.Scalar("SELECT string_agg(Manifest_Id, ',') FROM Manifest WHERE Is_Hold"));
        }

        [Fact]
        public void DebriefedDeliveryManifestIsHeld()
        {
            Program.Run("deliverymanifests");
            // Changing the status text to debriefed for this one run makes the job hold the
            // manifest and both of its tasks.
            Assert.Equal("returned \"Success\"", RunWith("holdclosedelmanifests", "delivery", "DRS-1002.xml", "Tripsheet on delivery", "Tripsheet debriefed"));
            Assert.Equal(2L, Count("SELECT count(*) FROM Task WHERE Manifest_Id = 'DDRS-1002' AND Is_Hold"));
            Assert.Equal("DDRS-1002", Db.Scalar("SELECT string_agg(Manifest_Id, ',') FROM Manifest WHERE Is_Hold"));
        }

        [Fact]
        public void ManifestsOfUnknownDriversOrNotOnDeliveryAreNotKept()
        {
            // Two extra manifests are copied from DRS-1002. One gets a driver code that the data
            // doesn't know; the other gets a closed status. Neither may be stored.
            string unknownDriver = StandInFile("delivery", "DRS-1091.xml"), notOnDelivery = StandInFile("delivery", "DRS-1092.xml");
            string manifest = File.ReadAllText(StandInFile("delivery", "DRS-1002.xml"));
            File.WriteAllText(unknownDriver, manifest.Replace("DRS-1002", "DRS-1091").Replace("DRV02", "DRV09"));
            File.WriteAllText(notOnDelivery, manifest.Replace("DRS-1002", "DRS-1092").Replace("Tripsheet on delivery", "Tripsheet closed"));
            try
            {
                Assert.Equal("returned \"Success\"", Program.Run("deliverymanifests"));
                // The ordered string_agg shows exactly the two original manifests and neither
                // extra one.
                Assert.Equal("DDRS-1001,DDRS-1002", Db.Scalar("SELECT string_agg(Manifest_Id, ',' ORDER BY Manifest_Id) FROM Manifest"));
            }
            finally
            {
                File.Delete(unknownDriver);
                File.Delete(notOnDelivery);
            }
        }

        [Fact]
        public void BadDataFromTheServiceIsMailedAndNothingStored()
        {
            string broken = StandInFile("delivery", "DRS-1099.xml");
            // Mail is written as files to the SMTP pickup folder named in configuration, so the
            // test reads that folder instead of a mailbox.
            string mail = ((SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp")).SpecifiedPickupDirectory.PickupDirectoryLocation;
            // One second earlier allows for file timestamp resolution when filtering new mail
            // below.
            DateTime before = DateTime.Now.AddSeconds(-1);
            // The root element is never closed, so the manifest can't be parsed.
            File.WriteAllText(broken, "<DeliveryManifest><ManifestReference>DRS-1099</ManifestReference>");
            try
            {
                Assert.StartsWith("returned \"\", error: <Errors>", Program.Run("deliverymanifests"));
            }
            finally
            {
                File.Delete(broken);
            }
            // Checked after the broken file is gone: the failing run stored no manifests at all,
            // not even the well-formed ones.
            Assert.Equal(0L, Count("SELECT count(*) FROM Manifest"));
            // Only files written since this test began count, so mail left by earlier runs can't
            // satisfy the check.
            Assert.Contains(new DirectoryInfo(mail).GetFiles().Where(f => f.LastWriteTime >= before), f => File.ReadAllText(f.FullName).Contains("Bad data in Delivery Manifest"));
        }
    }
}
