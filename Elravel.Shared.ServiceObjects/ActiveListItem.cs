namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a prospect list item
    /// </summary>
    public class ActiveListItem
    {
        #region Data Members
        public int Key { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// Lets inactive lists be kept and shown apart from active ones.
        /// </summary>
        public bool IsActive { get; set; }
        #endregion Data Members
    }
}
