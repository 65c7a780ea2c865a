namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object specifies the param required for the order line credit method
	/// </summary>
	public class CreditOrderLineParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The line key to credit
		/// </summary>
		public int LineKey { get; set; }

		/// <summary>
		/// The qty to credit
		/// </summary>
		public int UnitQty { get; set; }

		/// <summary>
		/// The enteredqty for the credit
		/// </summary>
		public int EnteredQty { get; set; }

		/// <summary>
		/// The package key for the credit
		/// </summary>
		public int UnitKey { get; set; }
	}
}
