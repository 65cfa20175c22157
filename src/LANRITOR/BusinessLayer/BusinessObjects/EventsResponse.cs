/*
 * Wrapper exposing an EsEventResponse; FinalResponse wraps it again.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class EventsResponse
    {
        public EsEventResponse esEventResponse { get; set; }
    }
}
