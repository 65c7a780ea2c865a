/*
 * Order search criteria: a date filter with start and end dates, an optional order key, free text,
 * a search type, visibility and alert/deleted flags, and key lists for order types, distributors,
 * accounts, products, users and statuses.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	public class DoOrderSearchParameter : WebServiceParameterPacket
	{
		public int DateFilter { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
		/// <summary>
		/// Nullable, so a search can leave out a specific order key.
		/// </summary>
		public int? OrderKey { get; set; }
		public string SearchText { get; set; }
		public int SearchTypeFilter { get; set; }
		/// <summary>
		/// For BDM who wants to see their Reps Orders
		/// </summary>
		public int? VisibleUserKey { get; set; }
		public bool IsFromAlertPage { get; set; }
		public bool IsDeletedOrder { get; set; }

		public List<int> OrderTypes {get;set;}
		public List<int> Distributors {get;set;}
		public List<int> Accounts {get;set;}
		public List<int> Products {get;set;}
		public List<int> Users {get;set;}
		public List<int> OrderStatus { get; set; }
	}
}
