/*
 * Configures one deal set: which products belong, whether users may change discounts, and the
 * DiscountConfig entries it offers.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System.Collections.Generic;

    public class DealSetConfig
    {
        public int Key { get; set; }
        /// <summary>
        /// A HashSet, so duplicate product keys collapse.
        /// </summary>
        public HashSet<int> Products { get; set; }
        public bool AllProducts { get; set; }
        public bool AllowChangeDiscount { get; set; }
        public bool AllowChangeToUnearnedDiscount { get; set; }
        public List<DiscountConfig> Discounts { get; set; }
        public Dictionary<int, int> EligibleProducts { get; set; }
    }
}
