/*
 * Result packet listing users as ListItemWithType entries, together with the account's display
 * name and the inherited Terms.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadAccountVisibleUsersPageResult : WebServiceTermResultPacket
    {
        public List<ListItemWithType> Users { get; set; }
        public string AccountDisplayName { get; set; }
    }
}
