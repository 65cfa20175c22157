using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    /// <summary>A shipment POD and its shipments.</summary>
    public class ShmtPODInfo
    {
        public POD Pod { get; set; }
        public List<PODShipment> PODShipments { get; set; }
    }
}
