/*
 * Ties a task to a link id, with nullable status, state and user ids and created and modified
 * audit fields.
 */
using System;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Link_Group
    {
        /// <summary>
        /// Copies each argument into its property unchanged; nothing is checked, so null strings
        /// and null ids pass straight through.
        /// </summary>
        public Link_Group(string linkId, int? taskStatusId, string taskId, int? lanritorUserId, int? taskState, DateTime createdDateTime, string createdBy, DateTime modifiedDateTime)
        {
            LinkId = linkId;
            TaskStatusId = taskStatusId;
            TaskId = taskId;
            LanritorUserId = lanritorUserId;
            TaskState = taskState;
            CreatedDateTime = createdDateTime;
            CreatedBy = createdBy;
            ModifiedDateTime = modifiedDateTime;
        }

        public string LinkId { get; set; }
        public int? TaskStatusId { get; set; }
        public string TaskId { get; set; }
        public int? LanritorUserId { get; set; }
        public int? TaskState { get; set; }
        /// <summary>
        /// The two timestamps are plain DateTime values and must be supplied, while every numeric
        /// id may be null.
        /// </summary>
        public DateTime CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
