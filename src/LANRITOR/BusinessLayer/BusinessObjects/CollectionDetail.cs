/*
 * Groups a manifest reference, a collection number and a collection date kept as text with a list
 * of WaybillDetail entries.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class CollectionDetail
    {
        public string ManifestReference { get; set; }
        public string AdhocCollectionNumber { get; set; }
        public string CollectionDate { get; set; }
        public List<WaybillDetail> WaybillDetail { get; set; }
    }
}
