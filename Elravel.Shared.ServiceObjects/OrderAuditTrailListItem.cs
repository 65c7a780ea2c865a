/*
 * One audit trail row for an order: delivery date, recipient, unit count, new status, when and by
 * whom it changed, notes and batch key.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
	public class OrderAuditTrailListItem
	{
		public DateTime DelDate { get; set; }
		public string SentTo { get; set; }
		public int UnitCount { get; set; }
		public string ChangedToStatus { get; set; }
		public DateTime ChangedOn {get;set;}
		public string ChangedBy { get; set; }
		public string Notes { get; set; }
		//Batch Key
		public int BatchKey { get; set; }
	}
}
