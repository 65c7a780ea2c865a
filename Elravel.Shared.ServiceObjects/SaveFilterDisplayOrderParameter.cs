using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the parameters to save the display order of the filters
	/// </summary>
	public class SaveFilterDisplayOrderParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Gets or Sets the Active Filters
		/// </summary>
		public List<ListItemWithType> AccountFilters { get; set; }
	}
}
