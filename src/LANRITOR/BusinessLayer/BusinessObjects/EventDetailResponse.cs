/*
 * Outcome of one event: its id, a success flag and error text.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class EventDetailResponse
    {
        public string Event_ID { get; set; }
        public bool Successful_YN { get; set; }
        public string Error_Description { get; set; }
    }
}
