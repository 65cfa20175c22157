/*
 * Flat record of one debrief step for a parcel on a manifest, with every field held as a string.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class DeliverySheetDebrief
    {
        public string EventID { get; set; }
        public string ManifestReference { get; set; }
        public string WaybillNumber { get; set; }
        public string ParcelNumber { get; set; }
        /// <summary>
        /// DebriefOption and ReturnReason are free text; no set of allowed values is kept here.
        /// </summary>
        public string DebriefOption { get; set; }
        public string ReturnReason { get; set; }
        public string EventDateTime { get; set; }
    }
}
