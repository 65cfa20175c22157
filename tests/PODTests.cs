/*
 * Checks the POD and task-event jobs. Rows go into PODEvent through Pod as the mobile application
 * would write them; a job or PODFacade call runs; then the tests inspect the payloads the StandIn
 * server recorded and the POD_Status written back. The tests expect 1 after a send, 999 on a
 * repeated row of the same shipment, and 99 when the send is refused. Other tests cover TaskEvent
 * sending and copying an identity number onto a matching blank row.
 */
using System;
using System.Linq;
using LANRITOR.BusinessLayer.Facade;
using LANRITOR.DataLayer.DataObjects;
using Xunit;

namespace LANRITOR.Tests
{
    public class PODTests
    {
        /// <summary>
        /// Fixed once, ten minutes in the past, and shared by every row, so rows with equal seconds
        /// offsets get identical times.
        /// </summary>
        static readonly DateTime At = DateTime.Now.AddMinutes(-10);

        public PODTests()
        {
            Assert.NotNull(StandIn.Server);
            StandIn.Clear("PODEvent", "EndorsedShipment", "TaskEvent");
        }

        /// <summary>A POD row as the mobile application writes it; returns its Event_Id.</summary>
        static int Pod(string task, string profile, string waybill, string parcel, string shipmentId = null, string shipmentRef = null, string endorser = "Ann", string idNumber = null, int seconds = 0, int? status = null)
        {
            // Endorsement_Id is built as 'E' plus the task id: PODMAN1_4 gives EPODMAN1_4, which
            // the EndorsedShipment row below matches. Event and download times are both At plus
            // seconds. RETURNING yields the new id as a boxed int.
            return (int)Db.Scalar("INSERT INTO PODEvent (Task_Id, Task_Profile, Endorsement_Id, Shipment_Id, WaybillBarcode, ParcelBarcode, ShipmentType, Shipment_Reference, Shipment_Level, Shipment_Qty, Endorser_Name, Identity_Number, Comments, PODComments, Signature, Event_Datetime, Download_Datetime, POD_Status) VALUES (@p0, @p1, 'E' || @p0, @p2, @p3, @p4, 'WBL', @p5, 'W', 1, @p6, @p7, 'left at door', 'left at door', @p8, @p9, @p9, @p10) RETURNING Event_Id",
                task, profile, shipmentId, waybill, parcel, shipmentRef, endorser, idNumber, new byte[] { 1, 2, 3 }, At.AddSeconds(seconds), status);
        }

        static object Status(int eventId)
        {
            // POD_Status is null for rows inserted without a status.
            return Db.Scalar("SELECT POD_Status FROM PODEvent WHERE Event_Id = @p0", eventId);
        }

        [Fact]
        public void PodsJobSendsWaybillPodsOnceAndMarksThemSent()
        {
            Pod("PODMAN1_1", "PARCEL", "PODWB1", "PODWB1-1");
            Pod("PODMAN1_2", "PARCEL", "PODWB1", "PODWB1-2");
            Assert.Equal("done", Program.Run("pods"));
            // The second run sends nothing new because the first marked both rows.
            Assert.Equal("done", Program.Run("pods"));
            // Exactly one payload mentions PODWB1, so the two parcel rows were grouped into a
            // single waybill POD.
            string sent = Assert.Single(StandIn.Received("fwWaybillPOD"), r => r.Contains("PODWB1"));
            Assert.Contains("<NumberOfParcels>2</NumberOfParcels>", sent);
            Assert.Contains("<ParcelNumber>PODWB1-2</ParcelNumber>", sent);
            Assert.Equal(2L, Db.Scalar("SELECT count(*) FROM PODEvent WHERE POD_Status = 1"));
        }

        [Fact]
        public void PodsJobSendsBothListsOfABatchThatMixesWaybillAndShipmentProfiles()
        {
            int waybill = Pod("PODMAN1_6", "PARCEL", "PODWB2", "PODWB2-1");
            // A WAYBILL profile row goes to fwwbsPOD and a PARCEL profile row to fwWaybillPOD, so
            // one batch calls both.
            int shipment = Pod("PODMAN1_7", "WAYBILL", "PODWB3", null, "S3", "PODSH3");
            Assert.Equal("done", Program.Run("pods"));
            Assert.Contains(StandIn.Received("fwWaybillPOD"), r => r.Contains("PODWB2-1"));
            Assert.Contains(StandIn.Received("fwwbsPOD"), r => r.Contains("PODSH3"));
            Assert.Equal(new object[] { 1, 1 }, new[] { waybill, shipment }.Select(Status));
        }

        [Fact]
        public void PodsPendingJobResendsPodsHeldForAnIdNumber()
        {
            // A row already at status 13 that carries an identity number is what podspending picks
            // up; the resend includes the number.
            int id = Pod("PODMAN1_3", "PARCEL", "PODWB4", "PODWB4-1", idNumber: "8001015009087", status: 13);
            Assert.Equal("done", Program.Run("podspending"));
            Assert.Contains(StandIn.Received("fwWaybillPOD"), r => r.Contains("<Identity_Number>8001015009087</Identity_Number>"));
            Assert.Equal(1, Status(id));
        }

        [Fact]
        public void EventsJobSendsMappedEventsOnceAndReportsUnknownDocuments()
        {
            // Three events: two for task PODMAN1_1 and one for NOMAN_1. The document reference is
            // the task id up to the underscore, so NOMAN_1 refers to document NOMAN.
            Db.Execute("INSERT INTO TaskEvent (Event_Type_Id, Event_Datetime, Task_Id, Application_User_Id) VALUES (34, @p0, 'PODMAN1_1', 'drv1'), (7, @p0, 'PODMAN1_1', 'drv1'), (11, @p0, 'NOMAN_1', 'drv1')", At);
            string line = Program.Run("events");
            // All three count as sent, and the refusals are listed after the count.
            Assert.StartsWith("3 events sent, refused: ", line);
            Assert.Contains("Document NOMAN does not exist", line);
            // The rerun sends nothing, so refused events are not retried either.
            Assert.Equal("0 events sent", Program.Run("events"));
            // Only the first run produced a payload, and it omits the refused document.
            string sent = Assert.Single(StandIn.Received("fwwbsevntm"));
            Assert.Contains("<EventCode>MBITSKSIG</EventCode>", sent);
            Assert.Contains("<DocumentReference>PODMAN1</DocumentReference>", sent);
            Assert.DoesNotContain("NOMAN", sent);
        }

        [Fact]
        public void EventsJobReportsASendThatFailed()
        {
            Db.Execute("INSERT INTO TaskEvent (Event_Type_Id, Event_Datetime, Task_Id, Application_User_Id) VALUES (34, @p0, 'PODMAN1', 'drv1')", At);
            // A task id without an underscore makes the send fail, and the job reports it after
            // "error:".
            Assert.StartsWith("1 events sent, error: ", Program.Run("events"));
        }

        [Fact]
        public void PodIdentityNumbersJobGivesTheNumberToABlankRowOfTheSameEndorserAndTime()
        {
            Pod("T1", "PARCEL", "PODWB1", "PODWB1-1", idNumber: "8001015009087");
            // The blank row has the same endorser and is one second later, so it receives the
            // identity number.
            int blank = Pod("T2", "PARCEL", "PODWB1", "PODWB1-2", seconds: 1);
            Assert.Equal("done", Program.Run("podidentitynumbers"));
            Assert.Equal("8001015009087", Db.Scalar("SELECT Identity_Number FROM PODEvent WHERE Event_Id = @p0", blank));
        }

        [Fact]
        public void IdentityNumbersAreNotLinkedAcrossEndorsersOrTwoSeconds()
        {
            Pod("T1", "PARCEL", "PODWB1", "PODWB1-1", idNumber: "8001015009087");
            // A different endorser at one second and the same endorser at two seconds both stay
            // blank, as the count of 1 below shows.
            Pod("T2", "PARCEL", "PODWB1", "PODWB1-2", endorser: "Bob", seconds: 1);
            Pod("T3", "PARCEL", "PODWB2", "PODWB2-1", seconds: 2);
            string error;
            new PODFacade().updatePODIdentityNumbers("fwuser", "fwpass", out error);
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM PODEvent WHERE Identity_Number IS NOT NULL"));
        }

        [Fact]
        public void ShipmentPodCarriesItsChildShipmentsAndEachShipmentsRepeatedRowIsMarked999()
        {
            // Two shipments, S3 and S4, each with a repeated row, all in one task.
            int first = Pod("PODMAN1_4", "WAYBILL", "PODWB3", null, "S3", "PODSH3");
            int repeat = Pod("PODMAN1_4", "WAYBILL", "PODWB3", null, "S3", "PODSH3");
            int second = Pod("PODMAN1_4", "WAYBILL", "PODWB3", null, "S4", "PODSH4");
            int secondRepeat = Pod("PODMAN1_4", "WAYBILL", "PODWB3", null, "S4", "PODSH4");
            // This row makes PODSH3-1 a child of shipment S3 under endorsement EPODMAN1_4.
            Db.Execute("INSERT INTO EndorsedShipment VALUES ('EPODMAN1_4', 'S3', 'PAL', 'PODSH3-1', 'P', 2, 'WBL', 'PODSH3')");
            string error;
            Assert.True(new PODFacade().savePOD("fwuser", "fwpass", "POD", out error));
            string sent = Assert.Single(StandIn.Received("fwwbsPOD"));
            Assert.Contains("<ShipmentReference>PODSH3-1</ShipmentReference>", sent);
            // One Pod element per shipment, in order PODSH3 then PODSH4; the repeated rows add
            // none.
            Assert.Equal(new[] { "PODSH3", "PODSH4" }, System.Xml.Linq.XElement.Parse(sent).Elements("Pod").Select(p => (string)p.Element("ShipmentReference")));
            Assert.Equal(new object[] { 1, 999, 1, 999 }, new[] { first, repeat, second, secondRepeat }.Select(Status));
        }

        [Fact]
        public void ShipmentPodTheFreightSystemRefusesIsMarkedFailed()
        {
            int id = Pod("PODMAN1_5", "WAYBILL", "PODWB9", null, "S9", "PODSH9");
            string error;
            // savePOD still returns true when the send of this shipment is refused; only the row's
            // status records the failure.
            Assert.True(new PODFacade().savePOD("fwuser", "fwpass", "POD", out error));
            Assert.Equal(99, Status(id));
        }
    }
}
