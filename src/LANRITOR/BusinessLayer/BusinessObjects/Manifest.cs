/*
 * Holds one manifest: string id and name, nullable date and task count, nullable company, user,
 * route and branch ids, a debrief branch code and a vehicle registration.
 */
using System;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Manifest
    {
        /// <summary>
        /// Assigns each argument to its matching property with no checks; the date and every
        /// numeric id may be null.
        /// </summary>
        public Manifest(string manifestId, string manifestName, int? companyId, DateTime? manifestDate, int? noOfTasks, string debriefBranchCode, int? lanritorUserId, int? routeId, string registrationNumber, int? branchId)
        {
            ManifestId = manifestId;
            ManifestName = manifestName;
            CompanyId = companyId;
            ManifestDate = manifestDate;
            NoOfTasks = noOfTasks;
            DebriefBranchCode = debriefBranchCode;
            LanritorUserId = lanritorUserId;
            RouteId = routeId;
            RegistrationNumber = registrationNumber;
            BranchId = branchId;
        }

        public string ManifestId { get; set; }
        public string ManifestName { get; set; }
        public int? CompanyId { get; set; }
        public DateTime? ManifestDate { get; set; }
        /// <summary>
        /// Stored as given; it is not counted from any task list here.
        /// </summary>
        public int? NoOfTasks { get; set; }
        public string DebriefBranchCode { get; set; }
        public int? LanritorUserId { get; set; }
        public int? RouteId { get; set; }
        public string RegistrationNumber { get; set; }
        public int? BranchId { get; set; }
    }
}
