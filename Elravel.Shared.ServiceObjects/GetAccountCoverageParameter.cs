using System;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This packet is parameter for account coverage for child contacts
	/// </summary>
	public class GetAccountCoverageParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Asks for an account's coverage on a single date.
		/// </summary>
		public int Acctkey { get; set; }
		public DateTime CoverageDate { get; set; }
		public int Userkey { get; set; }
		/// <summary>
		/// Widens the coverage to all user types.
		/// </summary>
		public bool ShowForAllUserTypes { get; set; }
	}
}
