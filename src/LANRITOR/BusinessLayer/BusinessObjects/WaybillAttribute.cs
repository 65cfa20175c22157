/*
 * Holds one unit barcode of a waybill with its two attribute type ids. ManifestDao writes each one
 * as a row keyed by the waybill id and barcode pair, and a repeat of that pair is ignored.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class WaybillAttribute
    {
        public WaybillAttribute(string waybillId, string unitBarcode, int quantityAttributeTypeId, int unitcodeAttributeTypeId)
        {
            WaybillId = waybillId;
            UnitBarcode = unitBarcode;
            QuantityAttributeTypeId = quantityAttributeTypeId;
            UnitcodeAttributeTypeId = unitcodeAttributeTypeId;
        }

        public string WaybillId { get; set; }
        public string UnitBarcode { get; set; }
        public int QuantityAttributeTypeId { get; set; }
        public int UnitcodeAttributeTypeId { get; set; }
    }
}
