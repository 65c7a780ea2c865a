/*
 * Extends WebServiceResultPacket with order counts carried as a list of FieldColumn entries.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class GetOrderCountsResult : WebServiceResultPacket
    {
        public List<FieldColumn> OrderCounts { get; set; }
    }
}
