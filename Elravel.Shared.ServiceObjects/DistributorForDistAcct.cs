using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a distributor to record an account distribution for
    /// </summary>
    public class DistributorForDistAcct
    {
        #region data members
        public int Key { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// Format mask for the account number entered for this distributor.
        /// </summary>
        public string Mask { get; set; }

        public bool IsAcctNumberRequired { get; set; }

        /// <summary>
        /// Whether an account may hold more than one number for this distributor.
        /// </summary>
        public bool AllowMultiple { get; set; }

        /// <summary>
        /// The branches that can be chosen for the number.
        /// </summary>
        public List<ChoiceInt> Branches { get; set; }
        #endregion data members
    }
}
