/*
 * One vehicle with its registration, type name and id, depot, rental flag, driver, a licence disk
 * value and fuel use.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Vehicle
    {
        /// <summary>
        /// Every value is required and non-nullable, so an id of 0 is a real value, not null.
        /// </summary>
        public Vehicle(string registrationNumber, string vehicleType, int depotID, int vehicleTypeID, bool isRented, int driverID, decimal licenceDisk, int kmPerLtr)
        {
            RegistrationNumber = registrationNumber;
            VehicleType = vehicleType;
            DepotID = depotID;
            VehicleTypeID = vehicleTypeID;
            IsRented = isRented;
            DriverID = driverID;
            LicenceDisk = licenceDisk;
            KMPerLtr = kmPerLtr;
        }

        public string RegistrationNumber { get; set; }
        public string VehicleType { get; set; }
        public int DepotID { get; set; }
        public int VehicleTypeID { get; set; }
        public bool IsRented { get; set; }
        public int DriverID { get; set; }
        /// <summary>
        /// LicenceDisk is a decimal and KMPerLtr an int, so fuel use is whole numbers only, for
        /// example 12 rather than 12.5.
        /// </summary>
        public decimal LicenceDisk { get; set; }
        public int KMPerLtr { get; set; }
    }
}
