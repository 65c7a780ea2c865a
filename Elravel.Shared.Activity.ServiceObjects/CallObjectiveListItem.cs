/*
 * Holds one call objective with its description, completion state, dates, assigned user, account
 * and notes.
 */
using Elravel.Shared.ServiceObjects;
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class CallObjectiveListItem
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public bool Complete { get; set; }
        public DateTime Created { get; set; }
        public ChoiceInt User { get; set; }
        /// <summary>
        /// Completed, Due and Reminder are nullable, so any of them can be left without a date.
        /// Created is a plain DateTime, so it always holds a value, which is DateTime.MinValue if
        /// it was never assigned.
        /// </summary>
        public System.Nullable<DateTime> Completed { get; set; }
        public System.Nullable<DateTime> Due { get; set; }
        public System.Nullable<DateTime> Reminder { get; set; }
        public string Notes { get; set; }
        public ChoiceInt Acct { get; set; }
        public string Sub { get; set; }
        public bool Mod { get; set; }
        public int ActivityKey { get; set; }
        public ChoiceInt CreateUser { get; set; }
    }
}
