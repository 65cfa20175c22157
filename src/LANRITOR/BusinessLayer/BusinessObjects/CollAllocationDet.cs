/*
 * Holds one waybill number; AdhocCollManifest keeps a list of these.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class CollAllocationDet
    {
        public string WaybillNumber { get; set; }
    }
}
