using System;
using System.Data;

namespace LANRITOR.DataLayer.DataObjects
{
    /// <summary>
    /// POD rows (PODEvent: one per endorsed parcel or shipment, POD_Status empty until sent) and
    /// mobile task events (TaskEvent) written by the mobile application.
    /// </summary>
    public class PODDao
    {
        public DataSet getLinkedIdentityNumbers(DateTime fromDate)
        {
            return Db.GetDataSet("SELECT Task_Id, Identity_Number, Event_Datetime, Endorser_Name FROM PODEvent WHERE Event_Datetime >= @p0", fromDate);
        }

        public void updateLinkedIdentityNumbers(string taskId, string identityNumber)
        {
            Db.Execute("UPDATE PODEvent SET Identity_Number = @p1 WHERE Task_Id = @p0", taskId, identityNumber);
        }

        /// <summary>POD rows not yet sent, grouped by task and within a task by shipment.</summary>
        public DataSet getPod(DateTime fromDate)
        {
            return Db.GetDataSet("SELECT * FROM PODEvent WHERE POD_Status IS NULL AND Event_Datetime >= @p0 ORDER BY Task_Id, Shipment_Id, Event_Id", fromDate);
        }

        /// <summary>POD rows held back because the service asked for an ID number (status 13).</summary>
        public DataSet getPodPending(DateTime fromDate)
        {
            return Db.GetDataSet("SELECT * FROM PODEvent WHERE POD_Status = 13 AND Event_Datetime >= @p0 ORDER BY WaybillBarcode, ParcelBarcode, Event_Id", fromDate);
        }

        /// <summary>The child shipments endorsed with a waybill-level shipment.</summary>
        public DataSet GetShipmentByShipmentId(string shipmentId, string endorsementId)
        {
            return Db.GetDataSet("SELECT * FROM EndorsedShipment WHERE Parent_Shipment_Id = @p0 AND Endorsement_Id = @p1", shipmentId, endorsementId);
        }

        /// <summary>Marks the POD rows of the waybill the service answered for as sent.</summary>
        public void updatePOD(string waybillBarcode)
        {
            updatePODStatus(waybillBarcode, 1);
        }

        public void updatePODStatus(string waybillBarcode, int status)
        {
            Db.Execute("UPDATE PODEvent SET POD_Status = @p1 WHERE WaybillBarcode = @p0", waybillBarcode, status);
        }

        public void updatePODEventById(string eventId, int status = 1)
        {
            Db.Execute("UPDATE PODEvent SET POD_Status = @p1 WHERE Event_Id = @p0", Convert.ToInt32(eventId), status);
        }

        /// <summary>Takes the events not yet taken since fromDate, marking them with status.</summary>
        public DataSet getEvents(DateTime fromDate, int status)
        {
            return Db.GetDataSet("UPDATE TaskEvent SET Event_Status = @p1 WHERE Event_Status IS NULL AND Event_Datetime >= @p0 RETURNING *", fromDate, status);
        }
    }
}
