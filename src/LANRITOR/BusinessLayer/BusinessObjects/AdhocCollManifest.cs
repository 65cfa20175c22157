/*
 * Plain data holder pairing a driver code and vehicle registration with a list of allocated
 * waybill numbers.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class AdhocCollManifest
    {
        public string DriverCode { get; set; }
        public string VehicleRegistration { get; set; }
        public List<CollAllocationDet> LstCollAllocationDet { get; set; }
    }
}
