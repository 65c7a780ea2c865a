namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a reference to a blob
    /// </summary>
    public class BlobReference
    {
        #region data members
        public int Key { get; set; }

        public string URL { get; set; }

        /// <summary>
        /// FileSize is an int, which limits it to under 2 GB.
        /// </summary>
        public int FileType { get; set; }

        public int FileSize { get; set; }

        /// <summary>
        /// FileHash lets the client tell whether a local copy matches the blob.
        /// </summary>
        public string FileHash { get; set; }    
        #endregion data members
    }
}
