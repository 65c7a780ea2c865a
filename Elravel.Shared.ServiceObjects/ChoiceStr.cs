namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list item object with a string key
    /// </summary>
    public class ChoiceStr
    {
        #region data members
        /// <summary>
        /// A string key for choices whose identifiers are not integers.
        /// </summary>
        public string Key { get; set; }

        public string Desc { get; set; }
        #endregion data members
    }
}
