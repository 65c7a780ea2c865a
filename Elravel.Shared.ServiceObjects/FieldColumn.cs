namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a field column in a reporter
    /// </summary>
    public class FieldColumn
    {
        #region data members
        public int Key { get; set; }

        /// <summary>
        /// Together with Key, identifies the reporter column.
        /// </summary>
        public int SubKey { get; set; }

        public string Desc { get; set; }
        
        public string Mask { get; set; }

        public bool Sort { get; set; }

        /// <summary>
        /// Only used when Sort is set.
        /// </summary>
        public int SortDirection { get; set; }
        #endregion data members
    }
}
