/*
 * Request over a required start and end date, with optional order type and Distkey filters and
 * paging by index and size.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class GetSalesHistoryForProductParameter : WebServiceParameterPacket
    {
        public int? OrderTypeKey { get; set; }
        public int? Distkey { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
