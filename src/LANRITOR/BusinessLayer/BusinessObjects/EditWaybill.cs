/*
 * The outer class only groups two nested types: a wrapper around a request list, and one waybill's
 * parcel count and mass.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class EditWaybill
    {
        public class WayBillRequests
        {
            public List<WayBillRequest> WayBills { get; set; }
        }

        public class WayBillRequest
        {
            public string WaybillNumber { get; set; }
            /// <summary>
            /// Parcels is a whole number, while Mass is a decimal, like AdhocParcel.Mass.
            /// </summary>
            public int Parcels { get; set; }
            public decimal Mass { get; set; }
        }
    }
}
