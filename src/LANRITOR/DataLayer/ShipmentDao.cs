/*
 * Writes shipments and shipment addresses to the database through Db, and checks whether a
 * shipment id is already stored. Both inserts end in ON CONFLICT DO NOTHING, so inserting an id
 * that already exists leaves the stored row exactly as it was and raises no error.
 * InsertShipmentAddress hands back the id it was given, which a caller can then put into a
 * shipment's address fields.
 */
using LANRITOR.BusinessLayer.BusinessObjects;

namespace LANRITOR.DataLayer.DataObjects
{
    public class ShipmentDao
    {
        public bool IsValidShipment(string shipmentId)
        {
            // A matching row yields 1 and no match yields no value, so existence comes down to the
            // null check.
            return Db.Scalar("SELECT 1 FROM Shipment WHERE Shipment_Id = @p0", shipmentId) != null;
        }

        public void InsertShipment(Shipment s)
        {
            // Each @pN takes the argument at position N after the SQL text, as in every query
            // here. The 22 columns, the 22 placeholders and the 22 arguments must therefore stay
            // in the same order.
            Db.Execute("INSERT INTO Shipment (Shipment_Id, Shipment_Reference, Shipment_Date, Shipment_Level, Task_Id, ShipmentType_Id, Shipment_Barcode, Parent_Shipment_Id, Sender_Address_Id, Receiver_Address_Id, " +
                "Unit_Of_Measure, Expected_Quantity, Company_Id, ServiceType_Id, Weight, ShipmentStatus_Id, Is_Active, Is_Master_Bag, Shipper_Reference, Picked_Quantity, Ordered_Quantity, Loaded_Quantity) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21) ON CONFLICT (Shipment_Id) DO NOTHING",
                s.ShipmentId, s.ShipmentReference, s.ShipmentDate, s.ShipmentLevel, s.TaskId, s.ShipmentTypeId, s.ShipmentBarcode, s.ParentShipmentId, s.ShipmentSenderAddressId, s.ShipmentReceiverAddressId,
                s.UnitOfMeasure, s.ExpectedQuantity, s.CompanyId, s.ServiceTypeId, s.Weight, s.ShipmentStatusId, s.IsActive, s.IsMasterBag, s.ShipperReference, s.PickedQuantity, s.OrderedQuantity, s.LoadedQuantity);
        }

        /// <summary>Stores the address (once) and returns its id.</summary>
        public string InsertShipmentAddress(ShipmentAddress a)
        {
            // The column and argument lists line up the same way, 22 of each. If the id is already
            // stored, the new values are dropped.
            Db.Execute("INSERT INTO ShipmentAddress (ShipmentAddress_Id, AddressType_Id, Site_Code, Name, Address1, Address2, Address3, Address4, Suburb, City, Province, Country, Postal_Code, " +
                "Longitude, Latitude, Contact_Name, Contact_Telephone, Contact_Mobile, EMail_Address, Alternate_Contact_Number, Instructions, Status_Id) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21) ON CONFLICT (ShipmentAddress_Id) DO NOTHING",
                a.ShipmentAddressId, a.AddressTypeId, a.SiteCode, a.Name, a.Address1, a.Address2, a.Address3, a.Address4, a.Suburb, a.City, a.Province, a.Country, a.PostalCode,
                a.Longitude, a.Latitude, a.ContactName, a.ContactTelephone, a.ContactMobile, a.EMailAddress, a.AlternateContactNumber, a.Instructions, a.StatusId);
            // Returns the caller's own id rather than one made by the database, so the result is
            // the same whether the row was newly written or already there.
            return a.ShipmentAddressId;
        }
    }
}
