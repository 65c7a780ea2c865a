namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// two bits of work in one, coz that's what one response gives
	/// </summary>
    public class RefreshServerLicenceLicensingResult : CommResultPacket
    {
		/// <summary>
		/// The client license data structure
		/// </summary>
        public ClientLicence Licence { get; set; }
	
    }
}
