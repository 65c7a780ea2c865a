/*
 * Result packet carrying OrderTypeListItem entries, the same item type that the order config
 * result uses.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadOrderTypeListPageResult : WebServiceResultPacket
    {
        public List<OrderTypeListItem> OrderTypes { get; set; }
    }
}
