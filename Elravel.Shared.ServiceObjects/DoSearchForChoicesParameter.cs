using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the parameters to search for choices
	/// </summary>
	public class DoSearchForChoicesParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The words being searched for - passing in an empty string will result in a list of the most recent items
		/// </summary>
		public string LikeString { get; set; }

		/// <summary>
		/// Pagesize and index are required to page the results
		/// </summary>
		public int PageSize { get; set; }

		/// <summary>
		/// The pageindex requested
		/// </summary>
		public int PageIndex { get; set; }

		/// <summary>
		/// Current Filters
		/// </summary>
		public List<SearchFilter> ActiveFilters { get; set; }

		/// <summary>
		/// Whether to include Active and Inactive items or only Active items
		/// </summary>
		public int ShowInactiveState { get; set; }

		/// <summary>
		/// The type of lookup to perform, targets, competitors, draft wis,etc.
		/// </summary>
		public int SearchType {get;set;}

		/// <summary>
		/// Gets or Sets the prod grp key list.
		/// </summary>
		/// <value>
		/// The prod grp key list.
		/// </value>
		public List<int> ProdGrpKeyList { get; set; }

		/// <summary>
		/// If true, only items in the list of keys are returned
		/// </summary>
		public bool SelectedOnly { get; set; }
	}
}
