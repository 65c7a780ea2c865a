using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Save the payment term details- key desc
	/// </summary>
	public class SavePaymentTermDetailsPageParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Key and description of the payment term being saved, sent along with its code.
		/// </summary>
		public int Key { get; set; }
		public string Desc { get; set; }

		public string Code { get; set; }

		/// <summary>
		/// Get or set workitemkeys
		/// </summary>
		public List<int> WorkitemKeys { get; set; }
	}
}
