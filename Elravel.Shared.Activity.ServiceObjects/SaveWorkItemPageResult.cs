/*
 * Returns a to-do list and an integer SuggestedNextToDo, the same pair that ActivityNavigation
 * carries. Built on WebServiceResultPacket.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using System.Collections.Generic;
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SaveWorkItemPageResult : WebServiceResultPacket
    {
         public List<ToDoItem>    ToDo { get; set; }
        public int SuggestedNextToDo { get; set; }
    }
}
