/*
 * Holds one activity found by a history search as a single object: keys, account name, date, type,
 * status, the user, a postal address split into separate string fields, and notes.
 */
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ActivityHistorySearchResult
    {
        public int Key { get; set; }
        public int AcctKey { get; set; }
        public string AcctName { get; set; }
        public DateTime Date { get; set; }
        public bool CanEdit { get; set; }
        public string Type { get; set; }
        public string Done { get; set; }
        public string Status { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// UserKey and UserName are independent properties, so whoever fills the object must keep
        /// them consistent.
        /// </summary>
        public int UserKey { get; set; }
        // Address Stuff
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Street3 { get; set; }
        public string PostCode { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// NotesName is a separate string next to Notes, and the class does not tie the two
        /// together.
        /// </summary>
        public string Notes { get; set; }
        public string NotesName { get; set; }
        public string CreateUser { get; set; }
    }
}
