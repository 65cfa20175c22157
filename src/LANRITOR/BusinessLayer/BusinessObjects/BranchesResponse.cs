/*
 * Wrapper exposing an EsBranches, which in turn holds the Branch list.
 */
namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class BranchesResponse
    {
        public EsBranches esBranches { get; set; }
    }
}
