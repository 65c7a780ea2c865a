namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a packet that's used in return results from server to client
    /// </summary>
    public class CommResultPacket : CommPacketEncrypted
    {
        #region Data Members
        /// <summary>
        /// Was the validation successful
        /// </summary>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// Error message to return if not successful
        /// </summary>
        public string Error { get; set; }
        #endregion Data Members
    }
}
