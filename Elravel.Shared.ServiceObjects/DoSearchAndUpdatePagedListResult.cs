using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents the result of a search which might include linksets being set.
	/// The go action for this search will save the linksets as well
	/// </summary>
    public class DoSearchAndUpdatePagedListResult : WebServiceTermResultPacket
    {
		/// <summary>
		/// Keys which are already in the link, and should be flagged as on when results are returned
		/// </summary>
		public List<int> SelectedKeys { get; set; }

		/// <summary>
		/// Represents keys which are already in the link but are not visible from current user search
		/// </summary>
		public List<int> SelectedVisibleToKeys { get; set; }	
		
		/// <summary>
		/// The current page of matches; entries whose keys are in SelectedKeys are shown as
		/// selected.
		/// </summary>
		public List<ListItemWithType> SearchResults { get; set; }
	}
}
