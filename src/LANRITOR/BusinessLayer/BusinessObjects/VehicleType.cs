/*
 * One vehicle type with a number, a description, a code and a weight limit in kilograms.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class VehicleType
    {
        public VehicleType(int vehicleTypeNo, string vehicleTypeDescription, string vehicleCode, int maxKg)
        {
            VehicleTypeNo = vehicleTypeNo;
            VehicleTypeDescription = vehicleTypeDescription;
            VehicleCode = vehicleCode;
            // An int in whole kilograms; nothing checks that it is positive.
            MaxKg = maxKg;
        }

        public int VehicleTypeNo { get; set; }
        public string VehicleTypeDescription { get; set; }
        public string VehicleCode { get; set; }
        public int MaxKg { get; set; }
    }
}
