/*
 * Wraps a list of MobileEvent entries under the name Events.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class MobileEvents
    {
        public List<MobileEvent> Events { get; set; }
    }
}
