/*
 * Reads the debrief rows left pending with Status 0 and marks them with another status once their
 * data has gone out, so a later read skips them. Each read runs one query through Db and shapes
 * the rows into the objects for that debrief kind. Collections are grouped by collection number
 * and then waybill, and ad hoc requests by task reference. Delivery, end-of-trip and
 * out-for-delivery events are picked from DebriefEvent by Debrief_Via. Each read pairs with an
 * update method that matches pending rows by the same key, and the waiting times are read from
 * DebriefSetting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LANRITOR.BusinessLayer.BusinessObjects;

namespace LANRITOR.DataLayer.DataObjects
{
    /// <summary>
    /// The debriefs the mobile application leaves pending (Status 0) and their marking once sent.
    /// </summary>
    public partial class DebriefManifestDao
    {
        /// <summary>
        /// Column list shared by the DebriefEvent reads. Event_Datetime is formatted in SQL as
        /// year-month-day, a literal T, then hour:minute:second, so Text passes it on as text
        /// unchanged.
        /// </summary>
        const string EventColumns = "Event_Id, Branch_Code, ManifestReference, Waybill_Number, Parcel_Number, Debrief_Option, Return_Reason, to_char(Event_Datetime, 'YYYY-MM-DD\"T\"HH24:MI:SS') AS Event_Datetime";

        /// <summary>
        /// Takes only the first table. Db.GetDataSet treats single-word text as a stored function
        /// name, but every text passed here is a full query containing spaces.
        /// </summary>
        static DataRowCollection Rows(string sql, params object[] values)
        {
            return Db.GetDataSet(sql, values).Tables[0].Rows;
        }

        /// <summary>
        /// A NULL column gives "" because DBNull.ToString() is empty, which is why the callers
        /// compare with "" and never with null.
        /// </summary>
        static string Text(DataRow row, string column)
        {
            return row[column].ToString();
        }

        /// <summary>Takes out of the debrief the pending collections that carry no collection number.</summary>
        public void ValidCollManifest()
        {
            // Status 4 parks pending rows whose collection number is NULL or empty.
            // getDebriefCollManifest reads only Status 0, so afterwards it never groups rows under
            // an empty number.
            Db.Execute("UPDATE CollectionDebrief SET Status = 4 WHERE Status = 0 AND coalesce(Adhoc_Collection_Number, '') = ''");
        }

        public IList<CollectionDetail> getDebriefCollManifest()
        {
            List<CollectionDetail> collections = new List<CollectionDetail>();
            // Builds one CollectionDetail per collection number, one WaybillDetail per waybill
            // inside it, and one ParcelDetail per row. The manifest reference and collection date
            // are taken from the first row of each collection.
            foreach (DataRow row in Rows("SELECT Manifest_Reference, Adhoc_Collection_Number, Waybill_Number, Parcel_Number, to_char(Collected_Datetime, 'YYYY-MM-DD HH24:MI:SS') AS Collected_Datetime FROM CollectionDebrief WHERE Status = 0 ORDER BY Adhoc_Collection_Number, Waybill_Number, CollectionDebrief_Id"))
            {
                // Grouping is done by linear Find, not by relying on the ORDER BY. For example,
                // rows (C1,W1,P1), (C1,W1,P2) and (C1,W2,P3) give one collection in which W1 holds
                // P1 and P2 and W2 holds P3.
                CollectionDetail collection = collections.Find(c => c.AdhocCollectionNumber == Text(row, "Adhoc_Collection_Number"));
                if (collection == null)
                {
                    collection = new CollectionDetail { ManifestReference = Text(row, "Manifest_Reference"), AdhocCollectionNumber = Text(row, "Adhoc_Collection_Number"), CollectionDate = Text(row, "Collected_Datetime"), WaybillDetail = new List<WaybillDetail>() };
                    collections.Add(collection);
                }
                WaybillDetail waybill = collection.WaybillDetail.Find(w => w.WaybillNumber == Text(row, "Waybill_Number"));
                if (waybill == null)
                {
                    waybill = new WaybillDetail { WaybillNumber = Text(row, "Waybill_Number"), ParcelDetail = new List<ParcelDetail>() };
                    collection.WaybillDetail.Add(waybill);
                }
                waybill.ParcelDetail.Add(new ParcelDetail { ParcelNumber = Text(row, "Parcel_Number") });
            }
            return collections;
        }

        static int WaitingTime(string settingName)
        {
            // Db.Scalar gives null for a missing setting, and Convert.ToInt32(null) turns that
            // into 0. Text that is not a number throws FormatException.
            return Convert.ToInt32(Db.Scalar("SELECT Setting_Value FROM DebriefSetting WHERE Setting_Name = @p0", settingName));
        }

        public int GetCollDebriefWaitingTime()
        {
            return WaitingTime("CollDebriefWaitingTime");
        }

        public int GetDelDebriefWaitingTime()
        {
            return WaitingTime("DelDebriefWaitingTime");
        }

        /// <summary>The pause in milliseconds after a failed or unanswered POD call.</summary>
        public int GetPODWaitingTime()
        {
            return WaitingTime("PODWaitingTime");
        }

        /// <summary>Marks the pending collection debrief of that collection number ("" for none) sent.</summary>
        public void updateEvents(string adhocCollectionNumber, int taskType)
        {
            // The coalesce lets "" match rows whose number is NULL as well as empty ones. Every
            // pending row with that number is marked, however many waybills and parcels it
            // carried.
            Db.Execute("UPDATE CollectionDebrief SET Status = 1 WHERE Status = 0 AND coalesce(Adhoc_Collection_Number, '') = @p0", adhocCollectionNumber);
        }

        /// <summary>Marks the pending waybill edits sent, with the status description of the call.</summary>
        public void updateEvents(string statusDescription)
        {
            // Marks every pending edit at once, matching the single batch that
            // GetEditWaybillDebriefRequest reads. Every row receives the same description.
            Db.Execute("UPDATE EditWaybillRequest SET Status = 1, Status_Description = @p0 WHERE Status = 0", statusDescription);
        }

        public IList<AdhocCollection> getAdhocCollection()
        {
            List<AdhocCollection> collections = new List<AdhocCollection>();
            // Groups rows by Task_Reference into one AdhocCollection, taking account and address
            // fields from its first row.
            foreach (DataRow row in Rows("SELECT Task_Reference, Account_Number, Address, Suburb, Postal_Code, Parcel_Number, Mass FROM AdhocCollectionRequest WHERE Status = 0 ORDER BY Task_Reference, AdhocCollectionRequest_Id"))
            {
                AdhocCollection collection = collections.Find(c => c.InternalReferenceNumber == Text(row, "Task_Reference"));
                if (collection == null)
                {
                    collection = new AdhocCollection { InternalReferenceNumber = Text(row, "Task_Reference"), AccountNumber = Text(row, "Account_Number"), Address = Text(row, "Address"), Suburb = Text(row, "Suburb"), PostalCode = Text(row, "Postal_Code"), Lstparcel = new List<AdhocParcel>() };
                    collections.Add(collection);
                }
                // A row with an empty or NULL Parcel_Number adds no parcel, so a request can come
                // back with an empty Lstparcel. A NULL Mass becomes 0, while a stored 2.5 stays
                // 2.5m.
                if (Text(row, "Parcel_Number") != "")
                    collection.Lstparcel.Add(new AdhocParcel { ParcelNumber = Text(row, "Parcel_Number"), Mass = Convert.ToDecimal(row["Mass"] == DBNull.Value ? 0 : row["Mass"]) });
            }
            return collections;
        }

        /// <summary>Stores the collection number the freight system gave the request and marks it sent.</summary>
        public void updateTaskReference(string taskReference, string collectionNumber)
        {
            // @p0 is the task reference and @p1 the collection number, in argument order. Every
            // pending row of that reference receives the same number and Status 1.
            Db.Execute("UPDATE AdhocCollectionRequest SET Collection_Number = @p1, Status = 1 WHERE Status = 0 AND Task_Reference = @p0", taskReference, collectionNumber);
        }

        /// <summary>The ad hoc collection manifest of the first pending task, whose id goes out in taskId.</summary>
        public IList<AdhocCollManifest> GetAdhocCollManifest(out string taskId)
        {
            List<AdhocCollManifest> manifests = new List<AdhocCollManifest>();
            // Takes the task id of the oldest pending row by AdhocCollManifestTask_Id.
            // Convert.ToString(null) yields "", so when nothing is pending taskId is empty and the
            // list comes back empty.
            taskId = Convert.ToString(Db.Scalar("SELECT Task_Id FROM AdhocCollManifestTask WHERE Status = 0 ORDER BY AdhocCollManifestTask_Id LIMIT 1"));
            if (taskId == "") return manifests;
            foreach (DataRow row in Rows("SELECT Driver_Code, Vehicle_Registration, Waybill_Number FROM AdhocCollManifestTask WHERE Status = 0 AND Task_Id = @p0 ORDER BY AdhocCollManifestTask_Id", taskId))
            {
                // Only one manifest is built. Its driver and vehicle come from the task's first
                // row, and every row adds its waybill to it.
                if (manifests.Count == 0)
                    manifests.Add(new AdhocCollManifest { DriverCode = Text(row, "Driver_Code"), VehicleRegistration = Text(row, "Vehicle_Registration"), LstCollAllocationDet = new List<CollAllocationDet>() });
                manifests[0].LstCollAllocationDet.Add(new CollAllocationDet { WaybillNumber = Text(row, "Waybill_Number") });
            }
            return manifests;
        }

        /// <summary>Stores the manifest the freight system made for the task and marks the task sent.</summary>
        public void UpdateTaskDebrief(string taskId, string manifestReference)
        {
            // Marks all pending rows of the task, which is exactly the set GetAdhocCollManifest
            // read for it.
            Db.Execute("UPDATE AdhocCollManifestTask SET Manifest_Reference = @p1, Status = 1 WHERE Status = 0 AND Task_Id = @p0", taskId, manifestReference);
        }

        /// <summary>The pending delivery debriefs of the task type and profile of the oldest one.</summary>
        public IList<DeliverySheetDebrief> getDeliverySheetDebrief(out int taskTypeId, out string taskProfile)
        {
            List<DeliverySheetDebrief> debriefs = new List<DeliverySheetDebrief>();
            // These defaults are what the caller gets when no DEL event is pending, together with
            // an empty list.
            taskTypeId = 1;
            taskProfile = string.Empty;
            // The oldest pending DEL event chooses the task type and profile, and the second query
            // takes every pending DEL event with that same pair. For example, events 5 (type 2,
            // "A"), 6 (type 3, "B") and 7 (type 2, "A") give 5 and 7, leaving 6 for a later call.
            DataRowCollection first = Rows("SELECT Task_Type_Id, Task_Profile FROM DebriefEvent WHERE Status = 0 AND Debrief_Via = 'DEL' ORDER BY Event_Id LIMIT 1");
            if (first.Count == 0) return debriefs;
            taskTypeId = Convert.ToInt32(first[0]["Task_Type_Id"]);
            taskProfile = Text(first[0], "Task_Profile");
            foreach (DataRow row in Rows("SELECT " + EventColumns + " FROM DebriefEvent WHERE Status = 0 AND Debrief_Via = 'DEL' AND Task_Type_Id = @p0 AND Task_Profile = @p1 ORDER BY Event_Id", taskTypeId, taskProfile))
                debriefs.Add(new DeliverySheetDebrief { EventID = Text(row, "Event_Id"), ManifestReference = Text(row, "ManifestReference"), WaybillNumber = Text(row, "Waybill_Number"), ParcelNumber = Text(row, "Parcel_Number"), DebriefOption = Text(row, "Debrief_Option"), ReturnReason = Text(row, "Return_Reason"), EventDateTime = Text(row, "Event_Datetime") });
            return debriefs;
        }

        public void updateEventById(string eventId)
        {
            updateEventById(eventId, 1);
        }

        public void updateEventById(string eventId, int status)
        {
            // eventId travels as text and is cast in SQL, so non-numeric text fails in the
            // database. The row gets the given status whatever its current status is.
            Db.Execute("UPDATE DebriefEvent SET Status = @p1 WHERE Event_Id = CAST(@p0 AS int)", eventId, status);
        }

        public void UpdateEventByParcelNumber(string parcelNumber)
        {
            // Marks every pending DEL event of the parcel, whichever manifest or event it came
            // from.
            Db.Execute("UPDATE DebriefEvent SET Status = 1 WHERE Status = 0 AND Debrief_Via = 'DEL' AND Parcel_Number = @p0", parcelNumber);
        }

        public void updateDelEvents(string parcelNumber)
        {
            UpdateEventByParcelNumber(parcelNumber);
        }

        /// <summary>The pending end-of-trip events, or null when there are none; branchCode is the first one's.</summary>
        public MobileEvents GetEOTDebriefMobileEvent(out string branchCode)
        {
            branchCode = string.Empty;
            // All pending EOT events go in one batch with no branch filter. branchCode is only the
            // branch of the oldest event.
            DataRowCollection rows = Rows("SELECT " + EventColumns + " FROM DebriefEvent WHERE Status = 0 AND Debrief_Via = 'EOT' ORDER BY Event_Id");
            if (rows.Count == 0) return null;
            branchCode = Text(rows[0], "Branch_Code");
            MobileEvents events = new MobileEvents { Events = new List<MobileEvent>() };
            // Each pending row becomes one MobileEvent in Event_Id order. Branch_Code and
            // Debrief_Option are not carried into the event.
            foreach (DataRow row in rows)
                events.Events.Add(new MobileEvent { Event_ID = Text(row, "Event_Id"), Manifest_Number = Text(row, "ManifestReference"), Waybill_Number = Text(row, "Waybill_Number"), Parcel_Number = Text(row, "Parcel_Number"), Return_Reason = Text(row, "Return_Reason"), Event_DateTime = Text(row, "Event_Datetime") });
            return events;
        }

        /// <summary>The pending out-for-delivery events, or null when there are none; branchCode is the first one's.</summary>
        public List<SOTEvent> GetSOTDebriefEvent(ref string branchCode)
        {
            // Unlike the EOT read, branchCode is passed by ref, so when nothing is pending it
            // keeps the value the caller passed in.
            DataRowCollection rows = Rows("SELECT " + EventColumns + " FROM DebriefEvent WHERE Status = 0 AND Debrief_Via = 'SOT' ORDER BY Event_Id");
            if (rows.Count == 0) return null;
            branchCode = Text(rows[0], "Branch_Code");
            List<SOTEvent> events = new List<SOTEvent>();
            foreach (DataRow row in rows)
                events.Add(new SOTEvent { EventId = Text(row, "Event_Id"), ManifestNumber = Text(row, "ManifestReference"), EventDateTime = Text(row, "Event_Datetime") });
            return events;
        }

        /// <summary>The pending waybill edits, or null when there are none.</summary>
        public EditWaybill.WayBillRequests GetEditWaybillDebriefRequest()
        {
            // Parcels and Mass are converted directly. A NULL in either makes Convert throw
            // InvalidCastException on DBNull.
            DataRowCollection rows = Rows("SELECT Waybill_Number, Parcels, Mass FROM EditWaybillRequest WHERE Status = 0 ORDER BY EditWaybillRequest_Id");
            if (rows.Count == 0) return null;
            EditWaybill.WayBillRequests requests = new EditWaybill.WayBillRequests { WayBills = new List<EditWaybill.WayBillRequest>() };
            foreach (DataRow row in rows)
                requests.WayBills.Add(new EditWaybill.WayBillRequest { WaybillNumber = Text(row, "Waybill_Number"), Parcels = Convert.ToInt32(row["Parcels"]), Mass = Convert.ToDecimal(row["Mass"]) });
            return requests;
        }

        /// <summary>The return reason recorded against the shipment, or "".</summary>
        public string GetReturnedReasonByShipment(string shipmentReference)
        {
            // The reason with the highest Event_Id wins. With no match, Convert.ToString(null)
            // gives "".
            return Convert.ToString(Db.Scalar("SELECT Return_Reason FROM DebriefEvent WHERE Shipment_Reference = @p0 AND coalesce(Return_Reason, '') <> '' ORDER BY Event_Id DESC LIMIT 1", shipmentReference));
        }
    }
}
