using System;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an extra sales page or sales activity field for export
    /// </summary>
    public class ExtraFieldItem
    {
        #region data members
        public int Key { get; set; }

        /// <summary>
        /// Holds either a string or a date value, depending on the field.
        /// </summary>
        public string StringValue { get; set; }

        public DateTime? DateValue { get; set; }

        /// <summary>
        /// contains the call type key if this is activity based, otherwise null
        /// </summary>
        public string CallType { get; set; }
        #endregion data members
    }
}
