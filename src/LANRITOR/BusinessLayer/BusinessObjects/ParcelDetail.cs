/*
 * Holds only a parcel number, as a string.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class ParcelDetail
    {
        public string ParcelNumber { get; set; }
    }
}
