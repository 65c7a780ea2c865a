/*
 * One stock search hit with its quantities, a decimal list value, and the bonus items still
 * remaining for it.
 */
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ExtraStockSearchResult
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public int Qty { get; set; }
        public int FrcQty { get; set; }
        public decimal List { get; set; }
        public List<BonusItem> Remaining { get; set; }
    }
}
