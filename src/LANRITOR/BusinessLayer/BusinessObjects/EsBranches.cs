/*
 * Holds the Branch list that BranchesResponse exposes as esBranches.
 */
using System.Collections.Generic;

namespace LANRITOR.BusinessLayer.BusinessObjects
{
    public class EsBranches
    {
        public List<Branch> Branches { get; set; }
    }
}
