/*
 * Groups to-do relations under a key, with two totals and a list of parent groups.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class StoreCheckGroup
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public List<ToDoGroupRel> RelatedToDo { get; set; }
        /// <summary>
        /// Neither total is computed here. Whoever fills the object must keep them consistent with
        /// RelatedToDo.
        /// </summary>
        public int GroupTotal { get; set; }
        public int SelectedGroupTotal { get; set; }
        /// <summary>
        /// A group can list several parents, so the hierarchy need not be a simple tree.
        /// </summary>
        public List<ChoiceInt> ParentGroups { get; set; }
    }
}
