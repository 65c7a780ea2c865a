using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents the serialized format for the head office fail reasons
	/// </summary>
	public class SaveHeadOfficeFailReasonsListPageParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Gets or sets the fail reasons to be stored to DB
		/// </summary>
		public List<ActiveListItem> FailReasons { get; set; }
	}
}
