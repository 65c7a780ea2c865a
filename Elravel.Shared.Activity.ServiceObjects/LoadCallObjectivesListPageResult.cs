/*
 * Supplies the assigned-to and sort-by choices for a call objectives list. Built on
 * WebServiceTermResultPacket.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class LoadCallObjectivesListPageResult : WebServiceTermResultPacket
    {
        public List<ChoiceInt> AssignedToOptions { get; set; }
        public List<ChoiceInt> SortByOptions { get; set; }
    }
}
