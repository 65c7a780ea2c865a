using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a set of data tables
    /// </summary>
    public class ASDataSet
    {
        #region data members
        /// <summary>
        /// Relations refer to tables here by TableKey.
        /// </summary>
        public List<ASTable> Tables { get; set; }

        public List<ASRelationship> Relations { get; set; }
        #endregion data members
    }
}
