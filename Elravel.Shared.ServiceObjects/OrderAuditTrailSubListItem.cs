/*
 * Line-level audit row: who changed it and when, product and EAN, quantity as text plus entered
 * quantity, credit amount and batch key.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
    public class OrderAuditTrailSubListItem
    {
		public string ChangedBy { get; set; }
		public DateTime ChangedOn { get; set; }
		public string Product { get; set; }
		public string EAN { get; set; }
		public string Qty { get; set; }
		public int EnteredQty { get; set; }
		public decimal CreditAmount { get; set; }
		public int BatchKey { get; set; }
	}
}
