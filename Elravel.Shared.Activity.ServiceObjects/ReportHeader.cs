using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;

namespace Elravel.Shared.Activity.ServiceObjects
{
    /// <summary>
    /// Report request linked to a work item or diary item, with email delivery choices.
    /// </summary>
    public class ReportHeader
    {
        public int? WorkItemKey { get; set; }
        public int? DiaryItemKey { get; set; }
        public int ReportKey { get; set; }
        public string ReportDesc { get; set; }          // Used for the generation of the file name and the expunge date
        public string Category { get; set; }
        public string SubCategory { get; set; }

        public bool PrimaryEmailSelected { get; set; } // Is the "Send to Primary Email Address" box selected
        public string PrimaryEmail { get; set; }       // Primary Email address, if user does not have one this should be left empty
        public bool OtherEmailSelected { get; set; }    // Is the "Send to an alternative email address" box selected
        public string OtherEmail { get; set; }          // "Send to an alternative email address"         
    }
}
