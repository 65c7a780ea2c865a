namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Result packet for the request to create a demo
	/// </summary>
	public class CreateDemoResult : WebServiceResultPacket
	{
		/// <summary>
		/// The url for this new demo
		/// </summary>
		public string CompanyURL { get; set; }
	}
}
