/*
 * Order line row for display: product, EAN, recipient, quantity as text, list and NIS prices,
 * discount text, delivery date, status, related send keys, suffix and credit details.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	public class OrderDetailListItem
	{
		public int Key { get; set; }
		public int OrderKey { get; set; }
		public string Product { get; set; }
		public string EAN { get; set; }
		public string SentTo { get; set; }
		public string Qty { get; set; }
		public decimal ListPrice { get; set; }
		public decimal NIS { get; set; }
		public string Discount { get; set; }
		public string DiscountDesc { get; set; }
		public DateTime Delivery { get; set; }
		public string Status { get; set; }
		/// <summary>
		/// A list, so one line can refer to several send records.
		/// </summary>
		public List<int> OrderSendKeys { get; set; }
		public string Suffix { get; set; }
		/// <summary>
		/// Not nullable, so an unset deleted date reads as DateTime.MinValue.
		/// </summary>
		public DateTime DeletedDate { get; set; }
		public int BatchKey { get; set; }
		public int CreditedQty { get; set; }
		public int CreditLineKey { get; set; }
		public bool HideLine { get; set; }
	}
}
