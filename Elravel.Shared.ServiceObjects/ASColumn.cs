/*
 * Describes one column by integer key, integer value type and description; ASRelationship refers
 * to columns through such keys.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a table column
    /// </summary>
    public class ASColumn
    {
        #region data members
        public int ValueType { get; set; }

        public int Key { get; set; }

        public String Desc { get; set; }
        #endregion data members
    }
}
