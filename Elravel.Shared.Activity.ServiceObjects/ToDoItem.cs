/*
 * Describes a to-do item with its work item type, a data flag and the to-dos it requires.
 */
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ToDoItem
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public int WorkItemType { get; set; }
        public bool HasData { get; set; }
        /// <summary>
        /// Null until assigned, so an empty list and a missing list are different states.
        /// </summary>
        public List<RequiredToDo> RequiredToDos { get; set; }
    }
}
