/*
 * Pairs a DC number with an account string to identify a distributor account.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    public class DistAcct
    {
        public int DC { get; set; }
        /// <summary>
        /// Account
        /// </summary>
        public string Acct { get; set; }
    }
}
