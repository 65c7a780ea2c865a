/*
 * Pairs a to-do key with an integer index.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class StoreCheckItemOrder
    {
        public int ToDoKey { get; set; }
        public int ToDoIndex { get; set; }
    }
}
