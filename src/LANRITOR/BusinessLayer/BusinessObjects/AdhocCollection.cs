/*
 * Plain data holder for one collection: an internal reference, an account number, a street address
 * with suburb and postal code, and its parcels.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class AdhocCollection
    {
        public string InternalReferenceNumber { get; set; }
        public string AccountNumber { get; set; }
        public string Address { get; set; }
        public string Suburb { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// Starts null; nothing here creates the list.
        /// </summary>
        public List<AdhocParcel> Lstparcel { get; set; }
    }
}
