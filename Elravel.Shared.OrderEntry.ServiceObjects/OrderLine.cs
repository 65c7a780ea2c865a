namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System;

    public class OrderLine
    {
        /// <summary>
        /// Zero for new
        /// </summary>
        public int LineKey { get; set; }
        /// <summary>
        /// Must have the same UnitKey as in results for total to be calculatable
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// Must be in the OrderUnits from the product
        /// </summary>
        public int UnitKey { get; set; }
        /// <summary>
        /// Delivery date of this line; lines on one product may differ when multiple deliveries are
        /// allowed.
        /// </summary>
        public DateTime Delivery { get; set; }
        /// <summary>
        /// The Actual Delivered Qty. Null if not yet delivered
        /// </summary>
        public int? DeliveredQty { get; set; }
        /// <summary>
        /// The price per main unit after all effective discounts
        /// </summary>
        public decimal NIS { get; set; }
        /// <summary>
        /// The price for this order unit before any discounts are applied.
        /// </summary>
        public decimal ListPrice { get; set; }
        /// <summary>
        /// Whether this line is editable
        /// </summary>
        public bool CanEdit { set; get; }
    }
}
