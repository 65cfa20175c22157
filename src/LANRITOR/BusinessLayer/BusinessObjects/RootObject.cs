/*
 * Outermost layer: RootObject, BranchesResponse, EsBranches, then the Branch list.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class RootObject
    {
        public BranchesResponse response { get; set; }
    }
}
