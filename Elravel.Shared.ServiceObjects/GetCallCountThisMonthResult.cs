using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the current calls list month calls
	/// </summary>
	public class GetCallCountThisMonthResult : WebServiceResultPacket
	{
		/// <summary>
		/// This object holds the current month calls counts
		/// </summary>
		public List<int> NumberOfCalls { get; set; }
		/// <summary>
		/// Order counts that go alongside the call counts.
		/// </summary>
		public List<int> NumberOfOrders { get; set; }
	}
}
