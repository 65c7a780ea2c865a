/*
 * Describes a diary entry and its type. DiaryItemHeader holds the times, account, completion state
 * and notes. Through NotifyPropertyChangedBase it raises a change notice, but only when Notes is
 * set. DiaryItemType carries the category, default duration, travel time, colour, active flag and
 * on-location flag for a kind of entry.
 */
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class DiaryItemHeader : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Backing field for Notes. Set it only through the property, because writing the field
        /// directly skips the change notice.
        /// </summary>
        private string notes;
        public int ItemKey { get; set; }        
        public DiaryItemType Type { get; set; }
        public string Desc { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int? CallOrder { get; set; }
        public bool IsComplete { get; set; }
        public ChoiceInt Account { get; set; }
        public string Notes {
            get 
            { 
                return notes; 
            }
            set 
            { 
                notes = value; 
                // Raised on every assignment, even when the new text equals the old.
                this.RaisePropertyChanged("Notes"); 
            }
        }
        public bool IsFirm { get; set; }
        public string CreateUser { get; set; }
        public List<NoteListItem> NotesHistory { get; set; }
        public bool IsExcludedDay { get; set; }
        public string OrgNotes { get; set; }
        public int? IsCustomerUserKey { get; set; } // User key that represents the customer site login.
    }

    public class DiaryItemType
    {
        public int Key { get; set; }
        public int Category { get; set; }
        public string Desc { get; set; }
        public int DefaultDuration { get; set; }
        public int TravelTime { get; set; }
        public int GeoRecording { get; set; }
        public bool Active { get; set; }
        public string Color { get; set; }
        public bool OnLocation { get; set; }
    }
}
