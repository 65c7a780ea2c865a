using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the parameters to search for accounts
	/// </summary>
	public class DoAccountSearchParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The type of search being requested, can be any of A-AccountSearchTypes
		/// </summary>
		public int SearchType { get; set; }

		/// <summary>
		/// The words being searched for - passing in an empty string will result in a list of the most reent accounts
		/// </summary>
		public string LikeString { get; set; }

		/// <summary>
		/// The columns which need to show in a list search
		/// </summary>
		public List<FieldColumn> ColumnsToShow { get; set; }

		/// <summary>
		/// Current Filters
		/// </summary>
		public List<SearchFilter> ActiveFilters { get; set; }

		/// <summary>
		/// Visibility User Filter (Parent = 1 / Child = 2)
		/// </summary>
		public int VisibilityUserKey { get; set; }

		/// <summary>
		/// Whether to include Active and Inactive accounts or only Active Accounts
		/// </summary>
		public bool ShowInactive { get; set; }

		/// <summary>
		/// Gets or Sets Filter is either Normal or Bulk
		/// </summary>
		public int ShowInactiveStates { get; set; }

		/// <summary>
		/// The Page index for results
		/// </summary>
		public int PageIndex { get; set; }

		/// <summary>
		/// Page size for results. If'0', return all records
		/// </summary>
		public int PageSize { get; set; }

		/// <summary>
		/// In AccountSearch, view is changed from Accounts to Deleted Accounts. This property will be used for it.
		/// </summary>
		public bool IsDeletedView { get; set; }

		/// <summary>
		/// Gets or Sets Filter String is either Normal or Bulk
		/// </summary>
		public int CoverageType { get; set; }
	}
}
