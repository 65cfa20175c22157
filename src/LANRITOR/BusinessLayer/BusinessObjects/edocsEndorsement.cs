/*
 * Carries one endorsement: who signed for a waybill or shipment, where and when, and the signature
 * as raw bytes. Every field except Signature is text, including the event date and the
 * coordinates, so any parsing is left to the code that reads them.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class edocsEndorsement
    {
        public string EndorsementId { get; set; }
        public string WaybillBarcode { get; set; }
        public string ShipmentReference { get; set; }
        public string ShipmentTypeId { get; set; }
        public string TaskProfile { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Suburb { get; set; }
        public string Comments { get; set; }
        public string Identity_Number { get; set; }
        public string Eventdate { get; set; }
        public string Customer_Code { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public byte[] Signature { get; set; }
    }
}
