namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list item object with a note object
    /// </summary>
    public class ChoiceIntNote
    {
        #region data members
        public int Key { get; set; }

        public string Desc { get; set; }

        /// <summary>
        /// Free-text note attached to the selection.
        /// </summary>
        public string Note { get; set; }
        #endregion data members
    }
}
