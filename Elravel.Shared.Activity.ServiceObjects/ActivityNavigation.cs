/*
 * Bundles a diary item header with its to-do list and an integer SuggestedNextToDo, with no logic
 * of its own.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ActivityNavigation
    {
        public DiaryItemHeader Header { get; set; }
        public List<ToDoItem> ToDo { get; set; }
        public int SuggestedNextToDo { get; set; }
    }
}
