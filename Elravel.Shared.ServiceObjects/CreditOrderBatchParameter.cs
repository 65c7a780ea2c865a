namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object specifies the param required for the order batch credit method
	/// </summary>
	public class CreditOrderBatchParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The batch key for the batch into which the order should be credited
		/// </summary>
		public int BatchKey { get; set; }
	}
}
