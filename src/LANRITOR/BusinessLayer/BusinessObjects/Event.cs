/*
 * Record of one event with a numeric type id and a typed timestamp, tied by string ids to a task,
 * waybill, parcel and user.
 */
using System;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    /// <summary>A task event logged by the mobile application.</summary>
    public class Event
    {
        public string EventId { get; set; }
        public int EventTypeId { get; set; }
        /// <summary>
        /// A DateTime here, unlike the string timestamps in MobileEvent and SOTEvent.
        /// </summary>
        public DateTime EventDatetime { get; set; }
        public string TaskId { get; set; }
        public string WaybillId { get; set; }
        public string ParcelId { get; set; }
        public string ApplicationUserId { get; set; }
    }
}
