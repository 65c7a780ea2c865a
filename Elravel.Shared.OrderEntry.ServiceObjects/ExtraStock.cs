/*
 * Describes one extra stock line held by an AppliedStockBenefit, shaped like an order line with
 * product, quantity, unit, delivery and prices.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System;
    using System.Collections.Generic;

    public class ExtraStock
    {
        public int LineKey { get; set; }
        public int ProdKey { get; set; }
        public int Qty { get; set; }
        public int UnitKey { get; set; }
        public DateTime Delivery { get; set; }
        public decimal List { get; set; }
        public decimal? RRP { get; set; }
        public bool CanEdit { get; set; }
    }
}
