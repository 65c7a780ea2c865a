/*
 * Extends WebServiceResultPacket with the list of activities a history search returned.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class DoActivityHistorySearchResult : WebServiceResultPacket
    {
        public List<ActivityHistorySearchResult> Activities { get; set; }
    }
}
