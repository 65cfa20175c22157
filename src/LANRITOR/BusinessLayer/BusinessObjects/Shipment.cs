/*
 * One shipment: string ids and references, nullable date, type and service ids, sender and
 * receiver address ids, several quantities, a weight and flags.
 */
using System;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Shipment
    {
        public string ShipmentId { get; set; }
        public string ShipmentReference { get; set; }
        public DateTime? ShipmentDate { get; set; }
        public int ShipmentLevel { get; set; }
        public string TaskId { get; set; }
        public int? ShipmentTypeId { get; set; }
        public string ShipmentBarcode { get; set; }
        /// <summary>
        /// Refers to another shipment by id only; nothing here checks that it exists.
        /// </summary>
        public string ParentShipmentId { get; set; }
        /// <summary>
        /// Addresses are held by id; ShipmentAddress carries the fields under its
        /// ShipmentAddressId.
        /// </summary>
        public string ShipmentSenderAddressId { get; set; }
        public string ShipmentReceiverAddressId { get; set; }
        public string UnitOfMeasure { get; set; }
        public int ExpectedQuantity { get; set; }
        public int CompanyId { get; set; }
        public int? ServiceTypeId { get; set; }
        public double Weight { get; set; }
        public int ShipmentStatusId { get; set; }
        public bool IsActive { get; set; }
        public bool IsMasterBag { get; set; }
        public string ShipperReference { get; set; }
        /// <summary>
        /// Four separate counts with no rule here tying them to each other or to ExpectedQuantity;
        /// each starts at 0.
        /// </summary>
        public int PickedQuantity { get; set; }
        public int OrderedQuantity { get; set; }
        public int LoadedQuantity { get; set; }
    }
}
