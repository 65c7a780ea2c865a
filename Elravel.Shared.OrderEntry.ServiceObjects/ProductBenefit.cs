/*
 * Pairs a product key with an optional list price within a benefit.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System.Collections.Generic;

    public class ProductBenefit
    {
        public int Key { get; set; }
        public decimal? List { get; set; }
    }
}
