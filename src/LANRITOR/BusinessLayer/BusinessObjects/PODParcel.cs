/*
 * Parcel entry for a POD: waybill, parcel number, a text timestamp and endorsements.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class PODParcel
    {
        public string WaybillNumber { get; set; }
        public string ParcelNumber { get; set; }
        public string PodDateTime { get; set; }
        public string ParcelEndorsements { get; set; }
    }
}
