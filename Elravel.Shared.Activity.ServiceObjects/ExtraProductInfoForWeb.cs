/*
 * Extra text for one product key: distributor, deal, discount and benefit description as strings,
 * plus an integer bonus quantity.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ExtraProductInfoForWeb
    {
        public int ProdKey { get; set; }
        public string Distributor { get; set; }
        public string Deal { get; set; }
        public string Discount { get; set; }
        public string BenefitDesc { get; set; }
        public int BonusQty { get; set; }
    }
}
