namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// This object specifies the param required for the change order status method
    /// </summary>
    public class ChangeOrderStatusParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The acct batchkey to change status for
		/// </summary>
		public int BatchKey {get;set;}

		/// <summary>
		/// batch notes
		/// </summary>
		public string Notes { get; set; }

		/// <summary>
		/// acct number to be sent on the order
		/// </summary>
		public string AcctNumber { get; set; }

		/// <summary>
		/// Account Key required to change the active account number
		/// </summary>
		public int AcctKey { get; set; }

		/// <summary>
		/// whether to change the account ordering number of the order is
		/// </summary>
		public bool UpdateAcctNumber { get; set; }

		/// <summary>
		/// Get or set the orderkey
		/// </summary>
		public int OrderKey { get; set; }

		/// <summary>
		/// Checks if the account number has been changed
		/// </summary>
		public bool ChangeAcctNumber { get; set; }

		/// <summary>
		/// Checks if the order suffix needs to be changed
		/// </summary>
		public bool ChangeOrderSuffix { get; set; }


	}
}
