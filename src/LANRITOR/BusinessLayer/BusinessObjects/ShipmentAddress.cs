/*
 * One address for a shipment: type id, site code, name, four address lines, place fields,
 * coordinates, contact details, instructions and a status flag.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class ShipmentAddress
    {
        /// <summary>
        /// The id that Shipment refers to through its sender and receiver address ids.
        /// </summary>
        public string ShipmentAddressId { get; set; }
        public int AddressTypeId { get; set; }
        public string SiteCode { get; set; }
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string Address4 { get; set; }
        public string Suburb { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// Coordinates are strings, with no format or range check.
        /// </summary>
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string ContactName { get; set; }
        public string ContactTelephone { get; set; }
        public string ContactMobile { get; set; }
        public string EMailAddress { get; set; }
        public string AlternateContactNumber { get; set; }
        public string Instructions { get; set; }
        /// <summary>
        /// A bool despite its name, so it holds only true or false and starts as false.
        /// </summary>
        public bool StatusId { get; set; }
    }
}
