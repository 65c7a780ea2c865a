namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a call objective item
    /// </summary>
    public class CallObjectiveItem
    {
        #region data members
        /// <summary>
        /// The date is carried as a string, so any formatting happens before it is sent.
        /// </summary>
        public string CreatedDate { get; set; }

        public string ObjectiveDesc { get; set; }

        public string Notes { get; set; }
        #endregion data members
    }
}
