/*
 * Pairs one POD with its list of PODParcel entries.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    /// <summary>A waybill POD and its parcels.</summary>
    public class PODInfo
    {
        /// <summary>
        /// Leaves Pod and PodParcel null until set.
        /// </summary>
        public PODInfo()
        {
        }

        /// <summary>
        /// Stores both references as passed, so the list is shared with the caller, not copied.
        /// </summary>
        public PODInfo(POD pod, List<PODParcel> podParcel)
        {
            Pod = pod;
            PodParcel = podParcel;
        }

        public POD Pod { get; set; }
        public List<PODParcel> PodParcel { get; set; }
    }
}
