namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Parameters for the home page graph.
	/// </summary>
	public class GetHomeGraphDataParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Thismonth, Thisweek or lastmonth
		/// </summary>
		public string SelectedPeriod { get; set; }

		/// <summary>
		/// the selected Users Key
		/// </summary>
		public int SelectedUserKey { get; set; }

		/// <summary>
		/// The order Type Key
		/// </summary>
		public int OrderTypeKey { get; set; }

		/// <summary>
		/// The Call Type Key
		/// </summary>
		public int CallTypeKey { get; set; }
	}
}
