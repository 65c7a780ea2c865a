/*
 * Holds one row of activity history as plain auto-properties. Done and Workitems are bare strings,
 * and IsAct is a flag the class does not define.
 */
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ActivityHistoryListItem
    {
        public bool IsAct { get; set; }
        public int Key { get; set; }
        public int AcctKey { get; set; }
        public DateTime Date { get; set; }
        public string Desc { get; set; }
        public string Suburb { get; set; }
        public string Done { get; set; }
        public bool CanEdit { get; set; }
        public string Type { get; set; }
        public string Workitems { get; set; }
    }
}
