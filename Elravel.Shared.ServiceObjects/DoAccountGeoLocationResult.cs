namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Account geolocation
	/// </summary>
	public class DoAccountGeoLocationResult : WebServiceResultPacket
	{
		/// <summary>
		/// This holds account's location without session affected
		/// </summary>
		public Location AcctLocation { get; set; }
	}
}
