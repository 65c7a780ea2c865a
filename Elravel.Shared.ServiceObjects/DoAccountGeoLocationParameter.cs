namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the parameters for the serch request to retrieve geolocation for account (if exists)
	/// </summary>
	public class DoAccountGeoLocationParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Free-text address that the server geocodes.
		/// </summary>
		public string Address { get; set; }
	}
}
