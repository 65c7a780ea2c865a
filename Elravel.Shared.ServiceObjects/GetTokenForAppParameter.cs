namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// The parameter for adapting a token for a new Instance ID
	/// </summary>
	public class GetTokenForAppParameter: WebServiceParameterPacket
	{
		/// <summary>
		/// The new Instance ID for the users new device
		/// </summary>
		public string TheNewInstanceID { get; set; }

		/// <summary>
		/// The device OS- android,iphone,wp7
		/// </summary>
		public int TheNewAppType { get; set; }
	}
}
