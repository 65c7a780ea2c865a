/*
 * Holds decimal amounts for one deal set: Remaining, Available, UsedBonus and BonusProduct.
 * FromProd is an optional key that may be null.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class BonusItem
    {
        public int DealSetKey { get; set; }
        public string DealDesc { get; set; }
        public decimal Remaining { get; set; }
        public decimal Available { get; set; }
        public decimal UsedBonus { get; set; }
        public decimal BonusProduct { get; set; }
        public int? FromProd { get; set; }
    }
}
