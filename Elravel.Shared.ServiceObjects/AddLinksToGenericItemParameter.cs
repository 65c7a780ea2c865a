using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object specifies the parameter required for this request
	/// </summary>
	public class AddLinksToGenericItemParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The link keys to add
		/// </summary>
		public List<int> LinkKeysToAdd {get;set;}
	}
}
