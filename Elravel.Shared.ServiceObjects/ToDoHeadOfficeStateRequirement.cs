/*
 * For one to-do key, four flags that say whether a photo, notes, a reason or an answer is
 * required.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class ToDoHeadOfficeStateRequirement
    {
        public int Key { get; set; }
        public bool RequirePhoto { get; set; }
        public bool RequireNotes { get; set; }
        public bool GiveReason { get; set; }
        public bool RequireAnswer { get; set; }
    }
}
