/*
 * Summarizes a deal for listing: its key, text and pin flag, the sets it offers as ChoiceInt
 * choices, and short discount and content lists.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System.Collections.Generic;
    using Elravel.Shared.ServiceObjects;

    public class Deal
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public string Code { get; set; }
        public string Notes { get; set; }
        public bool Pinned { get; set; }
        public List<ChoiceInt> Sets { get; set; }
        public List<DiscountListItem> Discs { get; set; }
        public List<ContentListItem> Content { get; set; }
    }
}
