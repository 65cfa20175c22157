/*
 * Runs each lookup job and several Lookup facade calls against the StandIn server and the test
 * database. Each job test empties its table, runs Program.Run with a job name, checks the summary
 * line it returns, then reads one stored value back through Db.Scalar. The other tests call Lookup
 * or the generated service class directly: fetching return reasons, failing to parse an answer,
 * writing call logs and log events, and the asynchronous route call with its completed event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LANRITOR.BusinessLayer.Facade;
using LANRITOR.DataLayer.DataObjects;
using Xunit;

namespace LANRITOR.Tests
{
    public class LookupTests
    {
        public LookupTests()
        {
            // Reading StandIn.Server starts the server once for the process and rewrites the
            // configured service URLs, so it has to happen before any job or facade call; the
            // assertion exists only to force that read.
            Assert.NotNull(StandIn.Server);
        }

        [Fact]
        public void RoutesJobStoresTheServedRoutes()
        {
            StandIn.Clear("Route");
            Assert.Equal("2 fetched, stored", Program.Run("routes"));
            Assert.Equal("Cape Town Southern Suburbs", Db.Scalar("SELECT Route_Description FROM Route WHERE Route_Code = @p0", "CPT02"));
        }

        [Fact]
        public void ServiceTypesJobStoresEachTypeForBothCompanies()
        {
            StandIn.Clear("ServiceType");
            Assert.Equal("4 fetched, stored", Program.Run("servicetypes"));
            // Four fetched rows but two rows for one code: each service type is stored once for
            // each of the two companies.
            Assert.Equal(2L, Db.Scalar("SELECT count(*) FROM ServiceType WHERE ServiceType_Code = @p0", "ONX"));
        }

        [Fact]
        public void VehiclesJobStoresRegistrationAndReading()
        {
            StandIn.Clear("Vehicle");
            Assert.Equal("2 fetched, stored", Program.Run("vehicles"));
            // The literal needs the decimal suffix because the scalar comes back boxed, and a
            // boxed int would not compare equal to a boxed decimal.
            Assert.Equal(152340m, Db.Scalar("SELECT Licence_Disk FROM Vehicle WHERE Registration_Number = @p0", "CA123456"));
        }

        [Fact]
        public void VehicleTypesJobStoresRegistrationsAsCodes()
        {
            StandIn.Clear("VehicleType");
            Assert.Equal("2 fetched, stored", Program.Run("vehicletypes"));
            Assert.Equal(2L, Db.Scalar("SELECT count(*) FROM VehicleType"));
        }

        [Fact]
        public void ReturnReasonsJobFetchesTheServedReasons()
        {
            // This job only reports a fetch count and stores nothing, so no table is cleared
            // first.
            Assert.Equal("3 fetched", Program.Run("returnreasons"));
            string error;
            // getReturnReasons hands back its list as Route objects, with the reason code in
            // RouteCode and its text in RouteDescription; the cast relies on that.
            var reasons = (IList<LANRITOR.BusinessLayer.BusinessObjects.Route>)new Lookup().getReturnReasons("fwuser", "fwpass", "ALL", out error);
            Assert.Equal("Refused by consignee", reasons.Single(r => r.RouteCode == "RC02").RouteDescription);
            // Success leaves error as an empty string, not null.
            Assert.Equal("", error);
        }

        [Fact]
        public void UnknownRecordTypeGivesNullAndTheParseError()
        {
            string error;
            // With record type NONE the answer can't be loaded as XML, so getRoutes returns null
            // and passes the XML parser's message out through error.
            Assert.Null(new Lookup().getRoutes("fwuser", "fwpass", "NONE", out error));
            Assert.Equal("Root element is missing.", error);
        }

        [Fact]
        public void WSCallLogAndLogEventsReachTheDatabase()
        {
            StandIn.Clear("WSCallLog", "LogEvents");
            Assert.True(new Lookup().zzInsertWSCallLog("fwwsptrip", "a&b", "1&2", "<x/>", "", DateTime.Now));
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // Two Collection elements: the first carries error text, the second only a blank
            // ErrorDescription.
            doc.LoadXml("<R><Collection><ErrorDescription>Unknown parcel</ErrorDescription><WaybillNumber>WB1</WaybillNumber><ParcelNumberList>P1</ParcelNumberList></Collection><Collection><ErrorDescription> </ErrorDescription><WaybillNumber>WB2</WaybillNumber><ParcelNumberList>P2</ParcelNumberList></Collection></R>");
            Assert.True(new Lookup().InsertLogEventsFromXMLDoc(doc, "CollectionDebrief"));
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM WSCallLog"));
            Assert.Equal("P1", Db.Scalar("SELECT Parcel_Number FROM LogEvents WHERE Waybill_Number = @p0 AND Message = @p1", "WB1", "Unknown parcel"));
            // One row in total shows that the Collection whose ErrorDescription is whitespace was
            // skipped.
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM LogEvents"));
        }

        [Fact]
        public void AsyncCallRaisesItsCompletedEventWithTheAnswer()
        {
            FWV7APIService service = new FWV7APIService();
            fwwbget_routeCompletedEventArgs args = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler is attached before the Async call so the completion can't be missed. The
            // ManualResetEvent lets the test thread wait for a callback that may arrive on another
            // thread.
            service.fwwbget_routeCompleted += (sender, e) => { args = e; done.Set(); };
            service.fwwbget_routeAsync("fwuser", "fwpass", "ALL");
            // The wait is capped at 20 seconds, so a callback that never arrives fails the test
            // instead of hanging it.
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(20)));
            Assert.Contains("<RouteCode>JHB01</RouteCode>", args.pcRouteData);
            Assert.Equal("", args.pcGeneralError);
        }
    }
}
