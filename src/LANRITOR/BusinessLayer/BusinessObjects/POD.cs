/*
 * Record for one waybill with receiver, counts, endorsements, comments, an image as bytes with its
 * type, shipment fields, coordinates, driver and vehicle, mostly as strings.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class POD
    {
        public string WaybillNumber { get; set; }
        public string PodDateTime { get; set; }
        public string ReceivedBy { get; set; }
        public string ContactNumber { get; set; }
        public string GRNNumber { get; set; }
        /// <summary>
        /// Counts are strings, so a non-numeric value is accepted as is.
        /// </summary>
        public string NumberOfParcels { get; set; }
        public string PodEndorsements { get; set; }
        public string PodComments { get; set; }
        /// <summary>
        /// Identity_Number and IdentityNumber are separate properties; nothing here keeps them
        /// equal.
        /// </summary>
        public string Identity_Number { get; set; }
        public string IdentityNumber { get; set; }
        public string Image_Type { get; set; }
        public byte[] Image_Data { get; set; }
        public string ShipmentType { get; set; }
        public string ShipmentReference { get; set; }
        public string NumberOfShipments { get; set; }
        /// <summary>
        /// Coordinates are strings with no format or range check.
        /// </summary>
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string DriverCode { get; set; }
        public string VehicleRegistration { get; set; }
    }
}
