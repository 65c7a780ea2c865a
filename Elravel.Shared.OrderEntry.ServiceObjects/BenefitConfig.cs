/*
 * Describes one benefit inside a DiscountConfig or Discount, with an integer Type code and
 * nullable settings that may be unset.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System;
    using System.Collections.Generic;

    public class BenefitConfig
    {
        public int Key { get; set; }
        public int Type { get; set; }
        public double? Main { get; set; }
        public double? Other { get; set; }
        public int? ProdFilter { get; set; }
        public List<ProductBenefit> SelProd { get; set; }
        public int? StockMode { get; set; }
    }
}
