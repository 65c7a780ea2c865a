namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list item object
    /// </summary>
    public class ChoiceInt
    {
        #region data members
        /// <summary>
        /// The key is the value that is stored; Desc is only shown.
        /// </summary>
        public int Key { get; set; }

        public string Desc { get; set; }
        #endregion data members
    }
}
