/*
 * One note with its date, its text and a name string.
 */
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class NoteListItem
    {
        public DateTime NoteDate { get; set; }
        public string Note { get; set; }
        public string NoteName { get; set; }
    }
}
