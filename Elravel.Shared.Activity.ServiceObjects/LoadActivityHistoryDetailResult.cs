/*
 * Extends WebServiceTermResultPacket with the work item headers of one history entry.
 */
using System.Collections.Generic;
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class LoadActivityHistoryDetailResult : WebServiceTermResultPacket
    {
        public List<WorkItemHeader> WorkItems { get; set; }
    }
}
