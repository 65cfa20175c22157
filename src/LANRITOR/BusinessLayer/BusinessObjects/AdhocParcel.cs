/*
 * Holds one parcel's number and its mass as a decimal.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class AdhocParcel
    {
        public string ParcelNumber { get; set; }
        public decimal Mass { get; set; }
    }
}
