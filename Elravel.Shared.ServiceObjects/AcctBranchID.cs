namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an Account Number for a branch
    /// </summary>
    public class AcctBranchID
    {
        #region data members
        /// <summary>
        /// Branch key; ID is the account number that branch uses.
        /// </summary>
        public int Branch { get; set; }

        public string ID { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// Inactive numbers are kept rather than removed.
        /// </summary>
        public bool Active { get; set; }
        #endregion data members
    }
}
