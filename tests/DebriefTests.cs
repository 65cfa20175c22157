using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using LANRITOR.BusinessLayer.Facade;
using LANRITOR.DataLayer.DataObjects;
using Xunit;

namespace LANRITOR.Tests
{
    public class DebriefTests
    {
        public DebriefTests()
        {
            Assert.NotNull(StandIn.Server);
            StandIn.Clear("CollectionDebrief", "AdhocCollectionRequest", "AdhocCollManifestTask", "EditWaybillRequest", "DebriefEvent", "FWLDeliveryDebrief", "LogEvents");
        }

        /// <summary>
        /// Gives the Status of every row whose column equals the value, cast to text and joined
        /// with commas. Two matching rows of status 1 give "1,1". No matching row gives SQL NULL,
        /// because string_agg over no rows is NULL. Table and column are pasted into the SQL, and
        /// only the value is a parameter.
        /// </summary>
        static object Status(string table, string column, string value)
        {
            return Db.Scalar("SELECT string_agg(Status::text, ',' ORDER BY 1) FROM " + table + " WHERE " + column + " = @p0", value);
        }

        /// <summary>
        /// Every event is inserted for branch CPT on manifest DBM001. The profile defaults to
        /// PARCEL; waybill-level tests pass WAYBILL_NO_PARCEL with a null parcel.
        /// </summary>
        static void Event(string via, string waybill, string parcel, string option, string profile = "PARCEL")
        {
            Db.Execute("INSERT INTO DebriefEvent (Debrief_Via, Task_Profile, Branch_Code, ManifestReference, Waybill_Number, Parcel_Number, Debrief_Option) VALUES (@p0, @p1, 'CPT', 'DBM001', @p2, @p3, @p4)", via, profile, waybill, parcel, option);
        }

        /// <summary>
        /// Lets a test call the facade's REST methods directly with its own credentials, bypassing
        /// the job's configured login.
        /// </summary>
        static string RestUrl { get { return ConfigurationManager.AppSettings["FWRestBaseUrl"]; } }

        [Fact]
        public void CollectionDebriefJobSendsEachCollectionFlatMarksTheAcceptedOnceAndLogsTheRefusals()
        {
            // Only payloads recorded after this count belong to this test, since earlier tests'
            // files stay in the recorded folder.
            int before = StandIn.Received("fwdebcolif").Length;
            // Four rows: two parcels of one waybill under ADH001, one unknown parcel under ADH003,
            // and one row with an empty collection number.
            Db.Execute("INSERT INTO CollectionDebrief (Adhoc_Collection_Number, Waybill_Number, Parcel_Number) VALUES ('ADH001', 'DBW001', 'DBW001-1'), ('ADH001', 'DBW001', 'DBW001-2'), ('ADH003', 'DBW002', 'XXX999-1'), ('', 'DBW002', 'DBW002-1')");
            // The refusal of XXX999-1 appears on both runs, because the refused collection stays
            // pending and is sent again.
            Assert.Contains("Invalid parcel number XXX999-1", Program.Run("collectiondebrief"));
            Assert.Contains("Invalid parcel number XXX999-1", Program.Run("collectiondebrief"));
            string[] sent = StandIn.Received("fwdebcolif").Skip(before).ToArray();
            // Two sends in total: the first run's, and the second run's retry of ADH003 only.
            Assert.Equal(2, sent.Length);
            XElement collection = XElement.Parse(sent[0]).Elements("CollectionDetail").Single(c => (string)c.Element("AdhocCollectionNumber") == "ADH001");
            // Both parcels of DBW001 sit under a single WaybillDetail of the ADH001 collection,
            // not as two separate collections.
            Assert.Equal(new[] { "DBW001-1", "DBW001-2" }, collection.Elements("WaybillDetail").Single().Elements("ParcelDetail").Select(p => (string)p.Element("ParcelNumber")));
            Assert.Equal(new[] { "ADH003" }, XElement.Parse(sent[1]).Elements("CollectionDetail").Select(c => (string)c.Element("AdhocCollectionNumber")));
            // The refusal is logged against the waybill and parcel of the refused row.
            Assert.Equal("XXX999-1", Db.Scalar("SELECT min(Parcel_Number) FROM LogEvents WHERE Waybill_Number = @p0 AND Message = @p1", "DBW002", "Invalid parcel number XXX999-1"));
            Assert.Equal("1,1", Status("CollectionDebrief", "Adhoc_Collection_Number", "ADH001"));
            Assert.Equal("0", Status("CollectionDebrief", "Adhoc_Collection_Number", "ADH003"));
            // The row with an empty collection number gets status 4 and is in neither sent payload
            // checked here.
            Assert.Equal("4", Status("CollectionDebrief", "Parcel_Number", "DBW002-1"));
        }

        [Fact]
        public void AdhocCollectionDebriefJobMarksACollectionWithoutNumberSentAndKeepsARefusedOne()
        {
            // A NULL collection number is sent and marked 1. ADH009's unknown waybill is refused,
            // and that row stays 0.
            Db.Execute("INSERT INTO CollectionDebrief (Adhoc_Collection_Number, Waybill_Number, Parcel_Number) VALUES (NULL, 'DBW002', 'DBW002-1'), ('ADH009', 'XXX999', 'XXX999-1')");
            Assert.Contains("Invalid waybill number XXX999", Program.Run("adhoccollectiondebrief"));
            Assert.Equal("1", Status("CollectionDebrief", "Waybill_Number", "DBW002"));
            Assert.Equal("0", Status("CollectionDebrief", "Waybill_Number", "XXX999"));
        }

        [Fact]
        public void AdhocCollectionsJobStoresTheCollectionNumberOnce()
        {
            int before = StandIn.Received("fwwbscolrq").Length;
            Db.Execute("INSERT INTO AdhocCollectionRequest (Task_Reference, Address, Suburb, Postal_Code, Parcel_Number, Mass) VALUES ('REQ1', '1 Main Road', 'Claremont', '7708', 'P1', 2.5)");
            Assert.Equal("done", Program.Run("adhoccollections"));
            Assert.Equal("done", Program.Run("adhoccollections"));
            // Two runs add only one recorded collection request, because the first run sets the
            // row to status 1.
            Assert.Equal(before + 1, StandIn.Received("fwwbscolrq").Length);
            Assert.Equal("P1", (string)XElement.Parse(StandIn.Received("fwwbscolrq").Last()).Element("Collection").Element("Parcel").Element("ParcelNumber"));
            Assert.StartsWith("COL", (string)Db.Scalar("SELECT Collection_Number FROM AdhocCollectionRequest WHERE Status = 1 AND Task_Reference = 'REQ1'"));
        }

        [Fact]
        public void AdhocCollectionsKeepARefusedRequestAndStoreOneWithAnUnvalidatedAddress()
        {
            // REQ2 has an address but no suburb or postal code and is still stored (status 1).
            // REQ3 has no parcel and is refused, staying at 0.
            Db.Execute("INSERT INTO AdhocCollectionRequest (Task_Reference, Address, Parcel_Number) VALUES ('REQ2', '1 Main Road', 'P2'), ('REQ3', '1 Main Road', NULL)");
            Assert.Contains("No parcels were supplied for collection request REQ3", Program.Run("adhoccollections"));
            Assert.Equal("1", Status("AdhocCollectionRequest", "Task_Reference", "REQ2"));
            Assert.Equal("0", Status("AdhocCollectionRequest", "Task_Reference", "REQ3"));
        }

        [Fact]
        public void AdhocCollManifestJobStoresTheManifestOfTheTaskOnce()
        {
            int before = StandIn.Received("fwwscolman").Length;
            // Two rows of the same task T1 give one manifest request. Both rows then carry the
            // returned manifest reference.
            Db.Execute("INSERT INTO AdhocCollManifestTask (Task_Id, Driver_Code, Waybill_Number) VALUES ('T1', 'D1', 'DBW001'), ('T1', 'D1', 'DBW002')");
            Assert.Equal("done", Program.Run("adhoccollmanifest"));
            Assert.Equal("done", Program.Run("adhoccollmanifest"));
            // One recorded manifest after two runs: the second run finds no pending rows for T1.
            Assert.Equal(before + 1, StandIn.Received("fwwscolman").Length);
            Assert.Equal(2L, Db.Scalar("SELECT count(*) FROM AdhocCollManifestTask WHERE Status = 1 AND Manifest_Reference LIKE 'CM%'"));
        }

        [Fact]
        public void AdhocCollManifestRefusedForAnUnknownWaybillStaysPendingAndIsLogged()
        {
            Db.Execute("INSERT INTO AdhocCollManifestTask (Task_Id, Waybill_Number) VALUES ('T2', 'XXX999')");
            Assert.Contains("Invalid waybill number XXX999", Program.Run("adhoccollmanifest"));
            Assert.Equal("0", Status("AdhocCollManifestTask", "Task_Id", "T2"));
            // The refusal is logged with Log_Type "FW Exception" under the method name
            // createAdhocCollManifest.
            Assert.Equal("FW Exception", Db.Scalar("SELECT Log_Type FROM LogEvents WHERE Method_Name = 'createAdhocCollManifest'"));
        }

        [Fact]
        public void DeliveryDebriefJobMarksEachDebriefedParcelOnce()
        {
            int before = StandIn.Received("fwwsdebdel").Length;
            Event("DEL", "DBW002", "DBW002-1", "DELIVERED");
            // The first run reports the service's answer after "done, error:" even though it marks
            // the parcel 1 below. The second run finds nothing pending.
            Assert.StartsWith("done, error: <XDocument><Document>", Program.Run("deliverydebrief"));
            Assert.Equal("done", Program.Run("deliverydebrief"));
            Assert.Equal(before + 1, StandIn.Received("fwwsdebdel").Length);
            Assert.Equal("1", Status("DebriefEvent", "Parcel_Number", "DBW002-1"));
        }

        [Fact]
        public void DeliveryDebriefOfParcelsKeepsARefusedOneAndMarksAnInvalidParcelDone()
        {
            // A known parcel debriefed as LOST is refused and stays 0, while the unknown parcel
            // XXX999-1 is marked 1.
            Event("DEL", "DBW001", "DBW001-1", "LOST");
            Event("DEL", "XXX999", "XXX999-1", "DELIVERED");
            Program.Run("deliverydebrief");
            Assert.Equal("0", Status("DebriefEvent", "Parcel_Number", "DBW001-1"));
            Assert.Equal("1", Status("DebriefEvent", "Parcel_Number", "XXX999-1"));
        }

        [Fact]
        public void DeliveryDebriefOfWaybillsReadsEachEventAnswer()
        {
            // Waybill-level events without a parcel: RETURNED on DBW001 should become 1, LOST on
            // DBW002 should become 4, and the unknown XXX999 stays 0, each read from its own event
            // answer.
            Event("DEL", "DBW001", null, "RETURNED", "WAYBILL_NO_PARCEL");
            Event("DEL", "DBW002", null, "LOST", "WAYBILL_NO_PARCEL");
            Event("DEL", "XXX999", null, "DELIVERED", "WAYBILL_NO_PARCEL");
            Program.Run("deliverydebrief");
            Assert.Equal("1", Status("DebriefEvent", "Waybill_Number", "DBW001"));
            Assert.Equal("4", Status("DebriefEvent", "Waybill_Number", "DBW002"));
            Assert.Equal("0", Status("DebriefEvent", "Waybill_Number", "XXX999"));
        }

        [Fact]
        public void EditWaybillJobPostsThePendingEditsOnce()
        {
            int before = StandIn.Received("waybills").Length;
            Db.Execute("INSERT INTO EditWaybillRequest (Waybill_Number, Parcels, Mass) VALUES ('DBW001', 3, 12.5)");
            Assert.Equal("done", Program.Run("editwaybill"));
            Assert.Equal("done", Program.Run("editwaybill"));
            Assert.Equal(before + 1, StandIn.Received("waybills").Length);
            // The edit is posted as JSON, so the recorded body holds the waybill number as a JSON
            // string property.
            Assert.Contains("\"WaybillNumber\":\"DBW001\"", StandIn.Received("waybills").Last());
            Assert.Equal("1", Status("EditWaybillRequest", "Waybill_Number", "DBW001"));
        }

        [Fact]
        public void RestCallsWithABadLoginAreLoggedAndMarkNothing()
        {
            string error;
            Db.Execute("INSERT INTO EditWaybillRequest (Waybill_Number, Parcels, Mass) VALUES ('DBW001', 3, 12.5)");
            Event("EOT", "DBW001", "DBW001-1", null);
            Event("SOT", "DBW001", null, null);
            new DebriefFacade().EditWaybill(RestUrl, "fwuser", "wrong", out error);
            new DebriefFacade().EOTDebriefMobileEvent(RestUrl, "fwuser", "wrong", out error);
            new DebriefFacade().SOTDebriefMobileEvent(RestUrl, "fwuser", "wrong", out error);
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM EditWaybillRequest WHERE Status <> 0"));
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM DebriefEvent WHERE Status <> 0"));
            // Three distinct descriptions, one per facade method, each with a message containing
            // 401.
            Assert.Equal(3L, Db.Scalar("SELECT count(DISTINCT Description) FROM LogEvents WHERE Message LIKE '%401%'"));
        }

        [Fact]
        public void EotEventsJobPostsTheEventsOnce()
        {
            int before = StandIn.Received("events").Length;
            Event("EOT", "DBW001", "DBW001-2", null);
            Assert.Equal("done", Program.Run("eotevents"));
            Assert.Equal("done", Program.Run("eotevents"));
            Assert.Equal(before + 1, StandIn.Received("events").Length);
            Assert.Equal("1", Status("DebriefEvent", "Parcel_Number", "DBW001-2"));
        }

        [Fact]
        public void EotEventRefusedForAnUnknownWaybillStaysPending()
        {
            Event("EOT", "XXX999", null, null);
            // XXX999 without a parcel stays pending. An unknown parcel on the known waybill DBW001
            // is marked 1.
            Event("EOT", "DBW001", "XXX999-1", null);
            Program.Run("eotevents");
            Assert.Equal("0", Status("DebriefEvent", "Waybill_Number", "XXX999"));
            Assert.Equal("1", Status("DebriefEvent", "Parcel_Number", "XXX999-1"));
        }

        [Fact]
        public void SotEventsJobPutsEachManifestOutForDeliveryOnce()
        {
            int before = StandIn.Received("outForDelivery").Length;
            Event("SOT", "DBW001", null, null);
            Assert.Equal("done", Program.Run("sotevents"));
            Assert.Equal("done", Program.Run("sotevents"));
            Assert.Equal(before + 1, StandIn.Received("outForDelivery").Length);
            Assert.StartsWith("DBM001 20", StandIn.Received("outForDelivery").Last());
            Assert.Equal("1", Status("DebriefEvent", "Waybill_Number", "DBW001"));
        }

        [Fact]
        public void FwlDeliveryDebriefJobWritesOneLinePerEventOnce()
        {
            // Two FWL events: the first has expected 3, actual 2 and a return reason; the second
            // has matching quantities and an exception code.
            Db.Execute("INSERT INTO DebriefEvent (Debrief_Via, Event_Type_Id, Task_Type_Id, ManifestReference, Shipment_Reference, ParentShmtRef, Line_Reference, Shipment_Status, Expected_Quantity, Actual_Quantity, Endorsed_Quantity, Return_Reason, Exception_Type_Code) VALUES "
                + "('FWL', 5, 1, 'DBM001', 'S1', 'PS1', 'L1', 'Delivered', 3, 2, 1, 'DAM', NULL), ('FWL', 11, 1, 'DBM001', 'S2', 'PS2', 'L2', 'Delivered', 1, 1, 0, NULL, 'EX1')");
            Assert.Equal("done", Program.Run("fwldeliverydebrief"));
            Assert.Equal("done", Program.Run("fwldeliverydebrief"));
            // Exactly two output lines after two runs: one per event, none duplicated.
            Assert.Equal(2L, Db.Scalar("SELECT count(*) FROM FWLDeliveryDebrief"));
            // The mismatch line takes the parent shipment reference PS1 as its Shipment_Number and
            // the return reason as Over_Reason.
            Assert.Equal("DAM", Db.Scalar("SELECT Over_Reason FROM FWLDeliveryDebrief WHERE Is_Mismatch AND Shipment_Number = 'PS1'"));
            Assert.Equal("EX1", Db.Scalar("SELECT Exception_Code FROM FWLDeliveryDebrief WHERE Is_Exception AND Shipment_Number = 'PS2'"));
            // Every FWL event leaves status 0 once its line is written.
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM DebriefEvent WHERE Status = 0"));
        }
    }
}
