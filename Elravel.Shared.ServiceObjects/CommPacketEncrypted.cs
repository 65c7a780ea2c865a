namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Parent of communication packets with a key string - to be encrypted and sent in 
    /// the regular CommPacket
    /// </summary>
    public abstract class CommPacketEncrypted
    {
        #region Data Members
        /// <summary>
        /// Key used for validating licence
        /// </summary>
        public string CommKey { get; set; }
        #endregion Data Members
    }
}
