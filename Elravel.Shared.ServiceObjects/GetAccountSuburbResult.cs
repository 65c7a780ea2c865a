namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents an account's suburb
	/// </summary>
	public class GetAccountSuburbResult : WebServiceResultPacket
	{
		/// <summary>
		/// The account's suburb as text.
		/// </summary>
		public string Suburb { get; set; }
	}
}
