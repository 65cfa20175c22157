/*
 * One event for a manifest: event id, manifest number and a text timestamp.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class SOTEvent
    {
        public string EventId { get; set; }
        public string ManifestNumber { get; set; }
        public string EventDateTime { get; set; }
    }
}
