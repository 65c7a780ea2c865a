/*
 * Result packet carrying the order type list and one flag for whether base order units are
 * displayed.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadOrderConfigPageResult : WebServiceResultPacket
    {
        public List<OrderTypeListItem> OrderTypes { get; set; }
        public bool DisplayBaseOrderUnits { get; set; }
    }
}
