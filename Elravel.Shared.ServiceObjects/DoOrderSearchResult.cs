using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents the serialized format for the OrdersearchResultPacket
	/// </summary>
	public class DoOrderSearchResult : WebServiceTermResultPacket
	{
		/// <summary>
		/// One header row for each order found.
		/// </summary>
		public List<OrderHeaderListItem> Orders { get; set; }
	}
}
