/*
 * Records one benefit applied within a selected Discount, with optional amounts and the ExtraStock
 * lines attached to it.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System.Collections.Generic;

    public class AppliedStockBenefit
    {
        public int Key { get; set; }
        public int? FromProd { get; set; }
        public decimal? TargetValue { get; set; }
        public decimal? Spent { get; set; }
        public List<ExtraStock> Stock { get; set; }
    }
}
