/*
 * Returns the call objectives found, plus a flag for whether completed ones may be edited. Built
 * on WebServiceTermResultPacket.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class DoCallObjectivesSearchResult : WebServiceTermResultPacket
    {
        public List<CallObjectiveListItem> CallObjectives { get; set; }
        public bool AllowEditCompletedCallObjective { get; set; }
    }
}
