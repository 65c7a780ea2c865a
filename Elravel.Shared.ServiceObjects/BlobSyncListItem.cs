namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a blob with its description in a sync list
    /// </summary>
    public class BlobSyncListItem
    {
        #region data members
        /// <summary>
        /// Pairs the blob with a display description for the sync list.
        /// </summary>
        public BlobReference Blob { get; set; }

        public string Desc { get; set; }
        #endregion data members
    }
}
