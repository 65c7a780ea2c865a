/*
 * Holds one product's check history. Flags show which measures are enabled, string fields hold the
 * text form of each measure, and nullable Last and Current properties hold earlier and present
 * values.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ProductCheckHistory
    {
        public int ProdKey { get; set; }
        public string ProdDesc { get; set; }
        public string ProdGrpDesc { get; set; }
        public bool DistributionEnabled { get; set; }
        public bool FacingsEnabled { get; set; }
        public bool ShelfPriceEnabled { get; set; }
        public bool StockOnHandEnabled { get; set; }
        public string Soh { get; set; }
        public string Facings { get; set; }
        public string Price { get; set; }
        public string Indistribution { get; set; }

        /// <summary>
        /// Nullable, so a measure with no earlier value can stay null instead of zero.
        /// </summary>
        public int? LastSoh { get; set; }
        public int? LastFacings { get; set; }
        public decimal? LastPrice { get; set; }
        public bool? LastIndistribution { get; set; }

        public int? CurrentSoh { get; set; }
        public int? CurrentFacings { get; set; }
        public decimal? CurrentPrice { get; set; }
        public bool? CurrentIndistribution { get; set; }
    }
}
