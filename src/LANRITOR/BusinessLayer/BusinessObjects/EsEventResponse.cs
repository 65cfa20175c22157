/*
 * Holds the EventResponse list that EventsResponse exposes as esEventResponse.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class EsEventResponse
    {
        public List<EventResponse> Event_Responses { get; set; }
    }
}
