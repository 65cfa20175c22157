/*
 * Stores manifests, tasks, waybills, parcels, unit attributes and link records, and answers the
 * lookups needed while storing them: existence checks, id-by-code lookups and configuration
 * values. Each call is one statement, or a few joined by semicolons, run by Db on a connection of
 * its own. Inserts use ON CONFLICT DO NOTHING on their keys, so a repeated record is ignored
 * rather than updated. Waybills, parcels and unit attributes each share a private writer that
 * takes the table name, so one writer feeds both the live table and its Expected counterpart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LANRITOR.BusinessLayer.BusinessObjects;

namespace LANRITOR.DataLayer.DataObjects
{
    public class ManifestDao
    {
        /// <summary>The last to-date stored for the call type, or "" when none is stored.</summary>
        public string getLastwebserviceCall(string callType)
        {
            // Last_Call is formatted in SQL as year-month-day hour:minute:second text, so the
            // caller gets a string rather than a DateTime.
            object lastCall = Db.Scalar("SELECT to_char(Last_Call, 'YYYY-MM-DD HH24:MI:SS') FROM LastWebserviceCall WHERE Call_Type = @p0", callType);
            return lastCall == null ? "" : lastCall.ToString();
        }

        public string insertLastwebserviceCall(string callType, DateTime dateTo)
        {
            // Keeps one row per call type and overwrites the previous to-date. It returns
            // "Success" whenever it returns, because a database failure throws instead.
            Db.Execute("INSERT INTO LastWebserviceCall (Call_Type, Last_Call) VALUES (@p0, @p1) ON CONFLICT (Call_Type) DO UPDATE SET Last_Call = EXCLUDED.Last_Call", callType, dateTo);
            return "Success";
        }

        public bool getManifestByID(string manifestID)
        {
            // Any matching row makes Scalar return the 1, so existence comes down to a null check.
            return Db.Scalar("SELECT 1 FROM Manifest WHERE Manifest_Id = @p0", manifestID) != null;
        }

        /// <summary>False when the manifest is already stored.</summary>
        public bool InsertManifest(Manifest manifest)
        {
            // For a known Manifest_Id the conflict clause makes Execute return 0, giving false,
            // and the stored manifest is not changed.
            return Db.Execute("INSERT INTO Manifest (Manifest_Id, Manifest_Name, Company_Id, Manifest_Date, No_Of_Tasks, Debrief_Branch_Code, LANRITOR_User_Id, Route_Id, Registration_Number, Branch_Id) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9) ON CONFLICT (Manifest_Id) DO NOTHING",
                manifest.ManifestId, manifest.ManifestName, manifest.CompanyId, manifest.ManifestDate, manifest.NoOfTasks, manifest.DebriefBranchCode, manifest.LanritorUserId, manifest.RouteId, manifest.RegistrationNumber, manifest.BranchId) == 1;
        }

        public void deleteManifest(string manifestID)
        {
            Db.Execute("DELETE FROM Manifest WHERE Manifest_Id = @p0", manifestID);
        }

        public void UpdateManifest(string manifestID, string lanritorUserID)
        {
            // lanritorUserID must be numeric text. Convert.ToInt32 throws FormatException
            // otherwise, and null gives 0.
            Db.Execute("UPDATE Manifest SET LANRITOR_User_Id = @p1 WHERE Manifest_Id = @p0", manifestID, Convert.ToInt32(lanritorUserID));
        }

        public void UpdateManifest(string manifestID, string lanritorUserID, string routeId)
        {
            // The same conversion rule applies to both lanritorUserID and routeId.
            Db.Execute("UPDATE Manifest SET LANRITOR_User_Id = @p1, Route_Id = @p2 WHERE Manifest_Id = @p0", manifestID, Convert.ToInt32(lanritorUserID), Convert.ToInt32(routeId));
        }

        /// <summary>True when the manifest already has a LANRITOR user.</summary>
        public bool ValidateLanritorUser(string manifestId)
        {
            // A NULL or non-positive user id counts as no user, because NULL > 0 is not true.
            return Db.Scalar("SELECT 1 FROM Manifest WHERE Manifest_Id = @p0 AND LANRITOR_User_Id > 0", manifestId) != null;
        }

        public bool InsertManifestRef(string manifestRef, DateTime manifestDate)
        {
            // False when the reference is already stored; its date is then left as it was.
            return Db.Execute("INSERT INTO ManifestRef (Manifest_Ref, Manifest_Date) VALUES (@p0, @p1) ON CONFLICT (Manifest_Ref) DO NOTHING", manifestRef, manifestDate) == 1;
        }

        /// <summary>Removes one stored reference, or every one for "ALL".</summary>
        public bool DeleteManifestRef(string manifestRef)
        {
            // @p0 is compared both with the column and with "ALL". The result is false when no row
            // was removed.
            return Db.Execute("DELETE FROM ManifestRef WHERE Manifest_Ref = @p0 OR @p0 = 'ALL'", manifestRef) > 0;
        }

        /// <summary>Removes the user's manifest with its tasks, their shipments and link items.</summary>
        public bool deleteFullCollManifestByUserID(string manifestID, string lanritorUserID)
        {
            // Subquery reused by each DELETE. It yields tasks only when the manifest belongs to
            // that user, so another user's manifest and its tasks are untouched.
            string tasks = "(SELECT Task_Id FROM Task WHERE Manifest_Id IN (SELECT Manifest_Id FROM Manifest WHERE Manifest_Id = @p0 AND LANRITOR_User_Id = @p1))";
            // The order matters: link items and shipments go before their tasks, and tasks before
            // the manifest, because the subquery finds the tasks through the Manifest row. Npgsql
            // adds up the rows of all the statements, so any removal gives true.
            return Db.Execute("DELETE FROM LinkItem WHERE Task_Id IN " + tasks + "; DELETE FROM Shipment WHERE Task_Id IN " + tasks + "; DELETE FROM Task WHERE Task_Id IN " + tasks + "; DELETE FROM Manifest WHERE Manifest_Id = @p0 AND LANRITOR_User_Id = @p1",
                manifestID, Convert.ToInt32(lanritorUserID)) > 0;
        }

        /// <summary>Puts the manifest and its tasks on hold.</summary>
        public bool HoldFullCollManifestByManifestID(string manifestID)
        {
            // True when any task or the manifest row changed. An unknown manifest gives false.
            return Db.Execute("UPDATE Task SET Is_Hold = true WHERE Manifest_Id = @p0; UPDATE Manifest SET Is_Hold = true WHERE Manifest_Id = @p0", manifestID) > 0;
        }

        /// <summary>The stored value of the configuration key, or "".</summary>
        public string GetConfiguration(string key)
        {
            return Convert.ToString(Db.Scalar("SELECT Config_Value FROM Configuration WHERE Config_Key = @p0", key));
        }

        public DataRow getCompanyParametersbyCompanyID(int companyID)
        {
            // Returns the first row only, or null for a company without parameters. SELECT * keeps
            // the table's own column names.
            DataTable table = Db.GetDataSet("SELECT * FROM CompanyParameters WHERE Company_Id = @p0", companyID).Tables[0];
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        /// <summary>The driver's LANRITOR user id as text, or "" for an unknown driver.</summary>
        public string getLANRITORUserIDByApplicationID(string driverCode)
        {
            // A numeric id comes back as text such as "42". An unknown driver gives "" through
            // Convert.ToString(null).
            return Convert.ToString(Db.Scalar("SELECT LANRITOR_User_Id FROM DriverUser WHERE Driver_Code = @p0", driverCode));
        }

        public string GetRegionIdByRegionCode(string regionCode)
        {
            // The ?. operator keeps null for an unknown code, unlike the "" the Convert.ToString
            // lookups give, so callers must test for null.
            return Db.Scalar("SELECT Region_Id FROM Region WHERE Region_Code = @p0", regionCode)?.ToString();
        }

        public string GetRouteIdByRouteCode(string routeCode, string branchCode)
        {
            return Db.Scalar("SELECT Route_Id FROM Route WHERE Route_Code = @p0", routeCode)?.ToString();
        }

        public string GetShipmentTypeIdByCode(string shipmentTypeCode)
        {
            return Db.Scalar("SELECT ShipmentType_Id FROM ShipmentType WHERE ShipmentType_Code = @p0", shipmentTypeCode)?.ToString();
        }

        public string GetShipmentIdByRef(string shipmentReference, string taskId)
        {
            // Null when the task holds no shipment with that reference.
            return Db.Scalar("SELECT Shipment_Id FROM Shipment WHERE Shipment_Reference = @p0 AND Task_Id = @p1", shipmentReference, taskId)?.ToString();
        }

        public string getServiceTypeByCode(string serviceTypeCode)
        {
            // min() always returns one row, NULL when nothing matches, which Db.Scalar turns into
            // null. When several service types share the code, the lowest id wins.
            return Db.Scalar("SELECT min(ServiceType_Id) FROM ServiceType WHERE ServiceType_Code = @p0", serviceTypeCode)?.ToString();
        }

        public string getServiceTypeByName(string serviceTypeName)
        {
            // Same min rule as the code lookup, matched on the short description.
            return Db.Scalar("SELECT min(ServiceType_Id) FROM ServiceType WHERE ServiceType_ShortDesc = @p0", serviceTypeName)?.ToString();
        }

        public string getServiceTypeByDesc(string serviceTypeDescription)
        {
            // Same min rule, matched on the full description.
            return Db.Scalar("SELECT min(ServiceType_Id) FROM ServiceType WHERE ServiceType_Description = @p0", serviceTypeDescription)?.ToString();
        }

        public bool IsValidTask(string taskId)
        {
            return Db.Scalar("SELECT 1 FROM Task WHERE Task_Id = @p0", taskId) != null;
        }

        /// <summary>True when the manifest already holds a task for the collection reference.</summary>
        public bool checkTaskAvailability(string manifestId, string collectReference)
        {
            return Db.Scalar("SELECT 1 FROM Task WHERE Manifest_Id = @p0 AND Collect_Reference = @p1", manifestId, collectReference) != null;
        }

        /// <summary>The number of tasks the manifest holds: the route sequence its next task takes.</summary>
        public int getLastRouteSequence(string manifestId)
        {
            // An unknown or empty manifest gives 0, so its first task gets sequence 0. A manifest
            // that holds 3 tasks gives 3.
            return Convert.ToInt32(Db.Scalar("SELECT count(*) FROM Task WHERE Manifest_Id = @p0", manifestId));
        }

        public void InsertTask(Task task)
        {
            // 44 columns map to @p0 through @p43 in order. Adding a column means adding its name,
            // a placeholder and the value at the same position. A known Task_Id is skipped and
            // nothing reports it.
            Db.Execute("INSERT INTO Task (Task_Id, LANRITOR_User_Id, TaskType_Id, ServiceType_Id, TaskStatus_Id, Manifest_Id, Branch_Id, Route_Id, Task_Route_Sequence, Is_Active, " +
                "Sender_Name, Sender_Contact_Name, Sender_Building, Sender_Street, Sender_Suburb, Sender_City, Sender_Postcode, Sender_Telephone, " +
                "Task_Destination_Datetime, Task_Instructions, Task_Value, Task_Quantity, Is_Collect_And_Deliver, Task_State, Task_Booking, Destination_Datetime_Before, " +
                "Recipient_Name, Recipient_Contact_Name, Recipient_Building, Recipient_Street, Recipient_Suburb, Recipient_City, Recipient_Postcode, Recipient_Telephone, " +
                "Created_Datetime, Task_Profile, Task_TCID, Account_Reference, Collect_Reference, Shipper_Reference, Delivery_Amount, Account_Name, Task_Longitude, Task_Latitude) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, " +
                "@p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43) ON CONFLICT (Task_Id) DO NOTHING",
                task.TaskId, task.LanritorUserId, task.TaskTypeId, task.ServiceTypeId, task.TaskStatusId, task.ManifestId, task.BranchId, task.RouteId, task.TaskRouteSequence, task.IsActive,
                task.SenderName, task.SenderContactName, task.SenderBuilding, task.SenderStreet, task.SenderSuburb, task.SenderCity, task.SenderPostcode, task.SenderTelephone,
                task.TaskDestinationDateTime, task.TaskInstructions, task.TaskValue, task.TaskQuantity, task.IsCollectAndDeliver, task.TaskState, task.TaskBooking, task.DestinationDateTimeBefore,
                task.RecipientName, task.RecipientContactName, task.RecipientBuilding, task.RecipientStreet, task.RecipientSuburb, task.RecipientCity, task.RecipientPostcode, task.RecipientTelephone,
                task.CreatedDateTime, task.TaskProfile, task.TaskTCID, task.AccountReference, task.CollectReference, task.ShipperReference, task.DeliveryAmount, task.AccountName, task.TaskLongitude, task.TaskLatitude);
        }

        public void InsertWaybill(IList<Waybill> waybills)
        {
            // Each waybill is its own statement, and an existing Waybill_Id keeps its stored row.
            foreach (Waybill waybill in waybills)
                InsertWaybill("Waybill", waybill);
        }

        public void InsertExpectedWaybill(Waybill waybill)
        {
            // Writes one waybill to ExpectedWaybill with the same columns and conflict rule.
            InsertWaybill("ExpectedWaybill", waybill);
        }

        static void InsertWaybill(string table, Waybill w)
        {
            // The table name is joined into the SQL text, so it must be one of the fixed names
            // passed above; the values still go as parameters. There are 34 columns, @p0 through
            // @p33.
            Db.Execute("INSERT INTO " + table + " (Waybill_Id, ClientAccount_Id, Waybill_Number, Waybill_Date, Task_Reference, Customer_Reference, " +
                "Sender_Name, Sender_Contact_Name, Sender_Building, Sender_Street1, Sender_Street2, Sender_Area, Sender_Suburb, Sender_City, Sender_Province, Sender_Telephone, Sender_PostCode, " +
                "Recipient_Name, Recipient_Attention, Recipient_Building, Recipient_Street1, Recipient_Street2, Recipient_Area, Recipient_Suburb, Recipient_City, Recipient_Province, Recipient_Telephone, Recipient_PostCode, " +
                "WaybillType_Id, ServiceType_Id, No_Of_Parcels, Weight, Delivery_Instructions, Waybill_Status) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, " +
                "@p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33) ON CONFLICT (Waybill_Id) DO NOTHING",
                w.WaybillId, w.ClientAccountId, w.WaybillNumber, w.WaybillDate, w.TaskReference, w.CustomerReference,
                w.SenderName, w.SenderContactName, w.SenderBuilding, w.SenderStreet1, w.SenderStreet2, w.SenderArea, w.SenderSuburb, w.SenderCity, w.SenderProvince, w.SenderTelephone, w.SenderPostCode,
                w.RecipientName, w.RecipientAttention, w.RecipientBuilding, w.RecipientStreet1, w.RecipientStreet2, w.RecipientArea, w.RecipientSuburb, w.RecipientCity, w.RecipientProvince, w.RecipientTelephone, w.RecipientPostCode,
                w.WaybillTypeId, w.ServiceTypeId, w.NoOfParcels, w.Weight, w.DeliveryInstructions, w.WaybillStatus);
        }

        public bool checkExpectedWaybillAvailability(string waybillId, string taskReference)
        {
            // The match needs both the id and the task reference, so the same waybill under
            // another task reference counts as absent.
            return Db.Scalar("SELECT 1 FROM ExpectedWaybill WHERE Waybill_Id = @p0 AND Task_Reference = @p1", waybillId, taskReference) != null;
        }

        public void InsertParcel(IList<Parcel> parcels)
        {
            foreach (Parcel parcel in parcels)
                InsertParcel("Parcel", parcel);
        }

        public void InsertExpectedParcel(IList<Parcel> parcels)
        {
            foreach (Parcel parcel in parcels)
                InsertParcel("ExpectedParcel", parcel);
        }

        static void InsertParcel(string table, Parcel parcel)
        {
            // A repeated Parcel_Id keeps its first row, even when the new Parent_Id differs.
            Db.Execute("INSERT INTO " + table + " (Parcel_Id, Parcel_Barcode, Parcel_Description, ParcelUnitType_Id, Parent_Id, ParcelStatus_Id) VALUES (@p0, @p1, @p2, @p3, @p4, @p5) ON CONFLICT (Parcel_Id) DO NOTHING",
                parcel.ParcelId, parcel.ParcelBarcode, parcel.ParcelDescription, parcel.ParcelUnitTypeId, parcel.ParentId, parcel.ParcelStatusId);
        }

        public bool checkParcelAvailability(string parcelId, string parentId)
        {
            // Matches the id and parent pair, so a parcel stored under another parent counts as
            // absent.
            return Db.Scalar("SELECT 1 FROM Parcel WHERE Parcel_Id = @p0 AND Parent_Id = @p1", parcelId, parentId) != null;
        }

        public bool checkExpectedParcelAvailability(string parcelId, string parentId)
        {
            return Db.Scalar("SELECT 1 FROM ExpectedParcel WHERE Parcel_Id = @p0 AND Parent_Id = @p1", parcelId, parentId) != null;
        }

        public void InsertWaybillUnitAttribute(IList<WaybillAttribute> attributes, string sessionId)
        {
            foreach (WaybillAttribute attribute in attributes)
                InsertWaybillUnitAttribute("WaybillUnitAttribute", attribute, sessionId);
        }

        public void InsertExpectedWaybillUnitAttribute(IList<WaybillAttribute> attributes, string sessionId)
        {
            foreach (WaybillAttribute attribute in attributes)
                InsertWaybillUnitAttribute("ExpectedWaybillUnitAttribute", attribute, sessionId);
        }

        static void InsertWaybillUnitAttribute(string table, WaybillAttribute attribute, string sessionId)
        {
            // The key is the waybill and barcode pair. sessionId is stored with each row but is
            // not part of the conflict check, so a later session's repeat is ignored.
            Db.Execute("INSERT INTO " + table + " (Waybill_Id, Unit_Barcode, Quantity_AttributeType_Id, Unitcode_AttributeType_Id, Session_Id) VALUES (@p0, @p1, @p2, @p3, @p4) ON CONFLICT (Waybill_Id, Unit_Barcode) DO NOTHING",
                attribute.WaybillId, attribute.UnitBarcode, attribute.QuantityAttributeTypeId, attribute.UnitcodeAttributeTypeId, sessionId);
        }

        public void InsertLinkGroup(Link_Group group)
        {
            // One group per Link_Id; a repeat keeps the first status and timestamps.
            Db.Execute("INSERT INTO LinkGroup (Link_Id, TaskStatus_Id, Task_Id, LANRITOR_User_Id, Task_State, Created_Datetime, Created_By, Modified_Datetime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7) ON CONFLICT (Link_Id) DO NOTHING",
                group.LinkId, group.TaskStatusId, group.TaskId, group.LanritorUserId, group.TaskState, group.CreatedDateTime, group.CreatedBy, group.ModifiedDateTime);
        }

        public void InsertLinkItem(IList<Link_Item> items)
        {
            foreach (Link_Item item in items)
                Db.Execute("INSERT INTO LinkItem (Link_Id, Task_Id) VALUES (@p0, @p1) ON CONFLICT DO NOTHING", item.LinkId, item.TaskId);
        }
    }
}
