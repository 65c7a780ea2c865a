/*
 * One row with an order type key, a description and twelve nullable decimal columns, M1 to M12.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SalesHistoryGraphRow
    {
        public int OrderTypeKey { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// Nullable, so a column with no value can be told apart from a column holding zero.
        /// </summary>
        public decimal? M1 { get; set; }
        public decimal? M2 { get; set; }
        public decimal? M3 { get; set; }
        public decimal? M4 { get; set; }
        public decimal? M5 { get; set; }
        public decimal? M6 { get; set; }
        public decimal? M7 { get; set; }
        public decimal? M8 { get; set; }
        public decimal? M9 { get; set; }
        public decimal? M10 { get; set; }
        public decimal? M11 { get; set; }
        public decimal? M12 { get; set; }                                
    }
}
