using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Runs a search and applies link changes in the same request.
    /// </summary>
    public class DoSearchAndUpdatePagedListParameter : WebServiceParameterPacket
    {
		/// <summary>
		/// The link keys to add
		/// </summary>
		public List<int> LinkKeysToAdd { get; set; }

		/// <summary>
		/// The link keys to delete
		/// </summary>
		public List<int> LinkKeysToClear { get; set; }

		/// <summary>
		/// The Flag to check & clear all existing links based on type & key
		/// </summary>
		public bool ClearAllLinks { get; set; }

		/// <summary>
		/// The Flag to add all existing search result values to the links
		/// </summary>
		public bool AddAllLinks { get; set; }

		/// <summary>
		/// Restricts the search to items visible to the current tab.
		/// </summary>
		public bool IsVisibleToTab { get; set; }

		/// <summary>
		/// The words being searched for - passing in an empty string will result in a list of the most recent entries
		/// </summary>
		public string LikeString { get; set; }

		/// <summary>
		/// The Page index for results
		/// </summary>
		public int PageIndex { get; set; }

		/// <summary>
		/// Page size for results. If'0', return all records
		/// </summary>
		public int PageSize { get; set; }

		/// <summary>
		/// Active
		/// </summary>
		public bool WithStatus { get; set; }

		/// <summary>
		/// Visibility
		/// </summary>
		public int Status { get; set; }
	}
}
