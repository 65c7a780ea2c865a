namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Parameter for a request to create a demo
	/// </summary>
	public class CreateDemoParameter: WebServiceParameterPacket
	{
		/// <summary>
		/// The origreqkey for the request to create the demo
		/// </summary>
		public string RequestID { get; set; }
	}
}
