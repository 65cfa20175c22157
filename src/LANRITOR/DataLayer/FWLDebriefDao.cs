/*
 * Reads the pending FWL delivery events as a raw DataSet and writes one FWLDeliveryDebrief row per
 * call. Neither method changes an event's Status.
 */
using System.Data;

namespace LANRITOR.DataLayer.DataObjects
{
    /// <summary>The FWL delivery debrief: pending delivery events and the debrief lines written for them.</summary>
    public class FWLDebriefDao
    {
        public DataSet GetDeliveryDebriefEvent()
        {
            // Returned as a DataSet rather than as objects, so callers read these column names
            // directly.
            return Db.GetDataSet("SELECT Event_Id, Event_Type_Id, Shipment_Type, Shipment_Reference, Line_Reference, ParentShmtType, ParentShmtRef, Shipment_Status, Task_Type_Id, Task_Profile, Expected_Quantity, Actual_Quantity, Endorsed_Quantity, Manifest_Id, ManifestReference, Exception_Type_Code FROM DebriefEvent WHERE Status = 0 AND Debrief_Via = 'FWL' ORDER BY Event_Id");
        }

        public bool DebriefDeliveryManifest(string userId, string batchType, string manifestNumber, string shipmentNumber, string exceptionCode, bool isException, string lineReference, string overReason, bool isLine, bool isMismatch, int endorsedQuantity, int actualQuantity)
        {
            // Parameters follow the column order, from @p0 (user id) to @p11 (actual quantity).
            // The method returns true only when exactly one row was inserted.
            return Db.Execute("INSERT INTO FWLDeliveryDebrief (User_Id, Batch_Type, Manifest_Number, Shipment_Number, Exception_Code, Is_Exception, Line_Reference, Over_Reason, Is_Line, Is_Mismatch, Endorsed_Quantity, Actual_Quantity) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                userId, batchType, manifestNumber, shipmentNumber, exceptionCode, isException, lineReference, overReason, isLine, isMismatch, endorsedQuantity, actualQuantity) == 1;
        }
    }
}
