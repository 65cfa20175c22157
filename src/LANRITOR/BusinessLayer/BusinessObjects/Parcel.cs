/*
 * One parcel with string id, barcode and description, nullable unit type and status ids, and a
 * ParentId string.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Parcel
    {
        /// <summary>
        /// Copies every argument as given; nulls are kept and nothing is validated.
        /// </summary>
        public Parcel(string parcelId, string parcelBarcode, string parcelDescription, int? parcelUnitTypeId, string parentId, int? parcelStatusId)
        {
            ParcelId = parcelId;
            ParcelBarcode = parcelBarcode;
            ParcelDescription = parcelDescription;
            ParcelUnitTypeId = parcelUnitTypeId;
            // ParentId is only a string id, so a parent must be looked up by that id rather than
            // followed as a reference.
            ParentId = parentId;
            ParcelStatusId = parcelStatusId;
        }

        public string ParcelId { get; set; }
        public string ParcelBarcode { get; set; }
        public string ParcelDescription { get; set; }
        public int? ParcelUnitTypeId { get; set; }
        public string ParentId { get; set; }
        public int? ParcelStatusId { get; set; }
    }
}
