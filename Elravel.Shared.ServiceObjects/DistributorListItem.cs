/*
 * Flat row combining distributor key, name and active flag with a branch key, branch name and an
 * IsBranch flag; OrderBy is held as a string.
 */
namespace Elravel.Shared.ServiceObjects
{
    public class DistributorListItem
    {
        #region data members        
        public int DistKey { get; set; }

        public string Distributor { get; set; }

        public bool IsActive { get; set; }

        public bool IsBranch { get; set; }

        public int BranchKey { get; set; }

        public string Branch { get; set; }

        public string OrderBy { get; set; }      
        #endregion data members
    }
}
