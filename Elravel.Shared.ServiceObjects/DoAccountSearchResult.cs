namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents the serialized format for the search result packet
	/// </summary>
	public class DoAccountSearchResult : WebServiceTermResultPacket
	{
		/// <summary>
		/// A table of the matching accounts.
		/// </summary>
		public ASTable SearchResults { get; set; }
	}
}
