/*
 * Returns distributors, existing DistAcct entries, a default DistAcct and orders, plus the
 * AlwaysAsk and RestrictToSingleDistributor flags. Built on WebServiceResultPacket.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class LoadDistAcctSelectForOrderPageResult : WebServiceResultPacket
    {
        public List<DistributorForDistAcct> Distributors { get; set; }
        public List<DistAcct> ExistingDistAccts { get; set; }
        public DistAcct DefaultDistAcct { get; set; }
        public bool AlwaysAsk { get; set; }
        public List<OrderHeader> Orders { get; set; }
        public bool RestrictToSingleDistributor { get; set; }
    }
}
