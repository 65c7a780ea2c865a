/*
 * Result packet listing the available account search filters as ListItemWithType entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadAccountFilterResult : WebServiceResultPacket
    {
        public List<ListItemWithType> AccountSearchFilters { get; set; }
    }
}
