/*
 * One shipment entry, with type, reference, level and quantity held as strings, plus endorsements,
 * a parent, an image, an event id and comments.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class PODShipment
    {
        public string ShipmentType { get; set; }
        public string ShipmentReference { get; set; }
        public string ShipmentLevel { get; set; }
        public string ShipmentQuantity { get; set; }
        public string Endorsements { get; set; }
        /// <summary>
        /// The parent is named by type and reference strings, not by an object.
        /// </summary>
        public string ParentShipmentType { get; set; }
        public string ParentShipmentReference { get; set; }
        public string ImageType { get; set; }
        public byte[] ImageData { get; set; }
        public string EventID { get; set; }
        public string Comments { get; set; }
    }
}
