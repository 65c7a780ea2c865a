namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System.Collections.Generic;

    public class UnitPrice
    {
        /// <summary>
        /// This is the orderunitkey value
        /// </summary>
        public int Key { get; set; }
        /// <summary>
        /// List price for this order unit before discounts.
        /// </summary>
        public decimal List { get; set; }
        /// <summary>
        /// Minimum price for the unit, null when there is no lower limit.
        /// </summary>
        public decimal? Min { get; set; }
    }
}
