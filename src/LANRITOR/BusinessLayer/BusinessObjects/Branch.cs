/*
 * Holds one branch as a code and name pair, both strings.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class Branch
    {
        public string branchCode { get; set; }
        public string branchName { get; set; }
    }
}
