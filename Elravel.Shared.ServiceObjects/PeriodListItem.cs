/*
 * Named period with its type key and description and a start and end date.
 */
using System;

namespace Elravel.Shared.ServiceObjects
{
    public class PeriodListItem
    {
		public int Key { get; set; }
		public string Desc { get; set; }
		public int PeriodTypeKey { get; set; }
		public string PeriodTypeDesc { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
	}
}
