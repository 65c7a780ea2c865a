namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System.Collections.Generic;

    public class DistPrice
    {
        /// <summary>
        /// For each account (and DC) this describes which prices are allowed, and the current effective price with discount already applied by the order logic
        /// </summary>
        public int DC { get; set; }
        /// <summary>
        /// Account
        /// </summary>
        public string Acct { get; set; }
        /// <summary>
        /// This will be either a list of one (as set in the product) or more if there are multiple prices allowed. Or if no prices are allowed will be blank
        /// </summary>
        public List<UnitPrice> Prices { get; set; }
        /// <summary>
        /// Recommended retail price for this account, null when none is set.
        /// </summary>
        public decimal? RRP { get; set; }
        /// <summary>
        /// Stock on hand, null when not known.
        /// </summary>
        public int? SOH { get; set; }
        /// <summary>
        /// Whether the NIS may be edited for this account.
        /// </summary>
        public bool EditNIS { get; set; }
        public string DistIdentifier { get; set; }
    }
}
