/*
 * Extends WebServiceResultPacket with the list of orders an order history search returned.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class DoOrderHistorySearchResult : WebServiceResultPacket
    {
        public List<OrderHistorySearchResult> Orders { get; set; }
    }
}
