/*
 * Extends WebServiceResultPacket with the product sales history rows a search returned.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class LoadSalesHistoryForProductResult : WebServiceResultPacket
    {
        public List<ProductSalesHistoryRow> History { get; set; }
    }
}
