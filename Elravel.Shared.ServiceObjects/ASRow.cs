using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents row in a data table
    /// </summary>
    public class ASRow
    {
        #region data members
        /// <summary>
        /// Cells are matched to columns by position, so their order must follow Columns.
        /// </summary>
        public List<ASCell> Cells { get; set; }
        #endregion data members
    }
}
