using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Save the payment term page
	/// </summary>
	public class SavePaymentTermPageParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Get or set payment terms
		/// </summary>
		public List<ChoiceIntNote> PaymentTermList { get; set; }
	}
}
