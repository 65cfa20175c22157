/*
 * Pairs a link id with a task id, both strings.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Link_Item
    {
        /// <summary>
        /// Leaves both ids null until they are set through the properties.
        /// </summary>
        public Link_Item()
        {
        }

        public Link_Item(string linkId, string taskId)
        {
            LinkId = linkId;
            TaskId = taskId;
        }

        public string LinkId { get; set; }
        public string TaskId { get; set; }
    }
}
