namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a packet that's used in parameters from client to server
    /// </summary>
    public class CommParameterPacket : CommPacketEncrypted
    {
        #region Data Members
        /// <summary>
        /// The licence as currently stored on the client
        /// </summary>
        public ClientLicence ExistingLicence { get; set; }
        #endregion Data Members
    }
}
