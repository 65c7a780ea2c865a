/*
 * Result packet that fills the filters of an order management page: integer choice lists for date
 * filters, statuses, order types and search types, plus the inherited Terms.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadOrderManagementPageResult : WebServiceTermResultPacket
    {
        public List<ChoiceInt> DateFilterTypes { get; set; }
        public List<ChoiceInt> OrderStatuses { get; set; }
        public List<ChoiceInt> OrderTypes { get; set; }
        public List<ChoiceInt> SearchTypes { get; set; }
    }
}
