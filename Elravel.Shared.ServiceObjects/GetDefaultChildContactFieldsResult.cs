using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Returns the default child contact fields for the current user
	/// </summary>
	public class GetDefaultChildContactFieldsResult : WebServiceResultPacket
	{
		/// <summary>
		/// This object holds Defaultfield value from userfunctions table
		/// </summary>
		public List<GenericFieldValue> DefaultFields { get; set; }
	}
}
