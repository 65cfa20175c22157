/*
 * A waybill number with its parcels. getDebriefCollManifest builds one per waybill inside a
 * collection.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class WaybillDetail
    {
        public string WaybillNumber { get; set; }
        public List<ParcelDetail> ParcelDetail { get; set; }
    }
}
