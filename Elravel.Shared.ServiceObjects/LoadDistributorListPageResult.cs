/*
 * Result packet carrying a list of DistributorListItem entries with the inherited status fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadDistributorListPageResult : WebServiceResultPacket
    {
        public List<DistributorListItem> Distributors { get; set; }
    }
}
