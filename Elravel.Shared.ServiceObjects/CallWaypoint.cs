namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a stop on a callcycle route
    /// </summary>
    public class CallWaypoint
    {
        #region data members
        /// <summary>
        /// Links this stop back to its diary item.
        /// </summary>
        public int DiaryItemKey { get; set; }

        public Location Location { get; set; }
        #endregion data members
    }
}
