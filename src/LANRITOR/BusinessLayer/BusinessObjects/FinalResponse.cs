/*
 * Outermost layer: FinalResponse, EventsResponse, EsEventResponse, EventResponse, then the
 * EventDetailResponse entries.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class FinalResponse
    {
        public EventsResponse response { get; set; }
    }
}
