using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    /// <summary>
    /// This represents a Discount that the user has selected.
    /// The configuration object (DiscountConfig) represents the build instructions for the report to use.
    /// </summary>
    public class Discount
    {
        /// <summary>
        /// Key of the selected discount; SetKey ties it back to a deal set.
        /// </summary>
        public int Key { get; set; }
        public string Desc { get; set; }
        public int SetKey { get; set; }
        /// <summary>
        /// Whether the discount currently applies to the order, as distinct from merely being
        /// selected.
        /// </summary>
        public bool Applies { get; set; }
        public string BenefitDesc { get; set; }
        public List<BenefitConfig> Benefits { get; set; }
        /// <summary>
        /// Stock benefits already applied for this discount, each with its spent amount and granted
        /// stock.
        /// </summary>
        public List<AppliedStockBenefit> AppliedStockBenefits { get; set; }
    }
}
