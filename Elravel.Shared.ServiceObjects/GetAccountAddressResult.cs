namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents an account's address
	/// </summary>
	public class GetAccountAddressResult : WebServiceResultPacket
	{
		/// <summary>
		/// The account's address as a single text value.
		/// </summary>
		public string Address { get; set; }
	}
}
