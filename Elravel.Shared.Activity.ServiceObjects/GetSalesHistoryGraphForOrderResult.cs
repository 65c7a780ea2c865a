/*
 * Extends WebServiceResultPacket with sales history graph rows, each holding twelve values, M1 to
 * M12.
 */
using System.Collections.Generic;
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class GetSalesHistoryGraphForOrderResult : WebServiceResultPacket
    {
        public List<SalesHistoryGraphRow> History { get; set; }
    }
}
