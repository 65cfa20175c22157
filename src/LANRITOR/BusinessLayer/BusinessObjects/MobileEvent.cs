/*
 * One event as a flat set of strings, timestamp included, so no parsing happens here.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class MobileEvent
    {
        public string Event_ID { get; set; }
        public string Manifest_Number { get; set; }
        public string Waybill_Number { get; set; }
        public string Parcel_Number { get; set; }
        public string Return_Reason { get; set; }
        public string Event_DateTime { get; set; }
    }
}
