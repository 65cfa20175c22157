/*
 * Reads the endorsements not yet marked as sent into edocsEndorsement objects, and marks them
 * afterwards. A row keeps turning up in geteDocsEndrosements until one of the update methods sets
 * Edocs_Sent for its waybill barcode or its shipment reference. Some update methods also store an
 * Edocs_Status, and the others leave it untouched. Program's Endorsements counts this list before
 * and after a job to report how many rows the job marked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LANRITOR.BusinessLayer.BusinessObjects;

namespace LANRITOR.DataLayer.DataObjects
{
    /// <summary>
    /// The endorsements the mobile application captured (one row per endorsed waybill or bag)
    /// and their eDocs archive marks: Edocs_Sent once handled, Edocs_Status 4 archived or 5 failed.
    /// </summary>
    public class eDocsDao
    {
        public IList<edocsEndorsement> geteDocsEndrosements()
        {
            IList<edocsEndorsement> list = new List<edocsEndorsement>();
            // In SQL, NOT NULL is NULL, so a row whose Edocs_Sent is NULL is left out just like a
            // sent one. Ordering by Endorsement_Id and then by row id keeps the rows of one
            // endorsement together, in the order they were stored.
            DataSet ds = Db.GetDataSet("SELECT * FROM eDocsEndorsement WHERE NOT Edocs_Sent ORDER BY Endorsement_Id, eDocsEndorsement_Id");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // ToString turns a NULL column into an empty string, so no string field ends up
                // null. Event_Datetime becomes text in the current culture's format. A NULL
                // signature becomes an empty array, so callers can take its Length without a null
                // check.
                list.Add(new edocsEndorsement
                {
                    EndorsementId = row["Endorsement_Id"].ToString(),
                    WaybillBarcode = row["Waybill_Barcode"].ToString(),
                    ShipmentReference = row["Shipment_Reference"].ToString(),
                    ShipmentTypeId = row["ShipmentType_Id"].ToString(),
                    TaskProfile = row["Task_Profile"].ToString(),
                    Name = row["Name"].ToString(),
                    Address1 = row["Address1"].ToString(),
                    Address2 = row["Address2"].ToString(),
                    Suburb = row["Suburb"].ToString(),
                    Comments = row["Comments"].ToString(),
                    Identity_Number = row["Identity_Number"].ToString(),
                    Eventdate = row["Event_Datetime"].ToString(),
                    Customer_Code = row["Customer_Code"].ToString(),
                    Latitude = row["Latitude"].ToString(),
                    Longitude = row["Longitude"].ToString(),
                    Signature = row["Signature"] == DBNull.Value ? new byte[0] : (byte[])row["Signature"]
                });
            }
            return list;
        }

        public void updateEdocsEventStatus(string shipmentReference, int status)
        {
            // The status is narrowed to short to match the other overload, so a value above 32767
            // wraps around. Every row sharing the reference is marked.
            Db.Execute("UPDATE eDocsEndorsement SET Edocs_Sent = true, Edocs_Status = @p1 WHERE Shipment_Reference = @p0", shipmentReference, (short)status);
        }

        public void updateEdocsEvents(string waybillBarcode)
        {
            // Leaves Edocs_Status as it was; only the sent flag changes for every row of the
            // waybill.
            Db.Execute("UPDATE eDocsEndorsement SET Edocs_Sent = true WHERE Waybill_Barcode = @p0", waybillBarcode);
        }

        public void updateEdocsEvents(string waybillBarcode, short status)
        {
            Db.Execute("UPDATE eDocsEndorsement SET Edocs_Sent = true, Edocs_Status = @p1 WHERE Waybill_Barcode = @p0", waybillBarcode, status);
        }

        public void updateEdocsEventsByShipment(string shipmentReference)
        {
            Db.Execute("UPDATE eDocsEndorsement SET Edocs_Sent = true WHERE Shipment_Reference = @p0", shipmentReference);
        }
    }
}
