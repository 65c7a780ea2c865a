/*
 * Order header row returned in DoOrderSearchResult.Orders, with account, user, status and referral
 * flags, followed by batch status, line count, sale and list totals, delivery date and print
 * report details.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents the general serialized format for the Order header list item
	/// </summary>
	public class OrderHeaderListItem
	{
		public int Key { get; set; }
		public string CustomerNumber { get; set; }
		public DateTime OrderDate { get; set; }
		public string Acct { get; set; }
		public string Suburb { get; set; }
		public string User { get; set; }
		public ChoiceInt Status { get; set; }
		/// <summary>
		/// Both keys are nullable, so an order can carry neither a diary item nor a work item key.
		/// </summary>
		public int? DiaryItemKey { get; set; }
		public int? WorkItemKey { get; set; }
		/// <summary>
		/// Not nullable, so an unset deleted date reads as DateTime.MinValue.
		/// </summary>
		public DateTime DeletedDate { get; set; }
		public int AcctKey { get; set; }
		public bool IsReferredOrder { get; set; }
		public bool IsReferredDueToDiscount { get; set; }
		//---------------------------------
		//ExtraFields
		public string BatchStatus { get; set; }
		public int LineCount { get; set; }
		public decimal TotalSale { get; set; }
		public decimal TotalList { get; set; }
		/// <summary>
		/// Held as a string, unlike OrderDate, so this object does no date parsing or formatting of
		/// it.
		/// </summary>
		public string DeliveryDate { get; set; }
		/// <summary>
		/// Nullable, so an order can have no print report key at all.
		/// </summary>
		public int? OrderPrintReportKey { get; set; }
		public string ReportCategory { get; set; }
		public string ReportSubcategory { get; set; }
		public string ReportDesc { get; set; }
		//---------------------------------

	}
}
