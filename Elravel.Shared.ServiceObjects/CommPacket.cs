namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an web service parameter packet for encrypted communication
    /// </summary>
    public class CommPacket
    {
        #region data members
        /// <summary>
        /// Holds the serialised CommPacketEncrypted payload. The salts, key and signature travel
        /// beside it as strings.
        /// </summary>
        public string Packet { get; set; }

        public string Salt1 { get; set; }

        public string Salt2 { get; set; }

        public string Key { get; set; }

        public string Signature { get; set; }
        #endregion data members
    }
}
