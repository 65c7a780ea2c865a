/*
 * Holds one cell value in typed slots; the int, double and date slots are nullable, but
 * BooleanValue is not, so an unset one reads false.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a data cell
    /// </summary>
    public class ASCell
    {
        #region data members
        public string StringValue { get; set; }

        public int? IntValue { get; set; }

        public double? DecimalValue { get; set; }

        public bool BooleanValue { get; set; }

        public DateTime? DateValue { get; set; }
        #endregion data members
    }
}
