using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    /// <summary>
    /// This represents items within a deal, without all the tiered config, just the text
    /// </summary>
    public class DiscountListItem
    {
        /// <summary>
        /// Text-only view of a discount within a deal; SetKey names the deal set it belongs to.
        /// </summary>
        public int Key { get; set; }
        public string Desc { get; set; }
        public int SetKey { get; set; }
    }
}
