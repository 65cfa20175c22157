/*
 * Holds the per-event results as a list of EventDetailResponse.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class EventResponse
    {
        public List<EventDetailResponse> EventDetail { get; set; }
    }
}
