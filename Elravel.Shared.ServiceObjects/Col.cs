using System;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a col that's shows on the screen, where type is one of the table_xref
    /// </summary>
    public class Col
    {
        #region data members
        /// <summary>
        /// A value from table_xref that picks which column this is.
        /// </summary>
        public int Type { get; set; }

        public string Desc { get; set; }

        public int Vis { get; set; }

        /// <summary>
        /// Nullable, so a column can have no set order.
        /// </summary>
        public int? ColOrder { get; set; }

        public bool CanEdit { get; set; }
        #endregion data members
    }
}
