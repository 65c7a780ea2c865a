namespace Elravel.Shared.Activity.ServiceObjects
{
    /// <summary>
    /// Report listed under a work item with its email delivery choices.
    /// </summary>
    public class ReportWIListItem
    {
        public int     Key { get; set; }
        public string  Desc { get; set; }
        public string  Category { get; set; }
        public string  SubCategory { get; set; }
        public bool    PrimaryEmailSelected { get; set; } // Is the "Send to Primary Email Address" box selected
        public string  PrimaryEmail { get; set; }       // Primary Email address
        public bool    OtherEmailSelected { get; set; }    // Is the "Send to an alternative email address" box selected
        public string  OtherEmail { get; set; }          // Alternative Email address (Send to another email address)
    }
}
