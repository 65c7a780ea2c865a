/*
 * Search criteria for activity history, built on WebServiceParameterPacket: account and active
 * filters, period, work item filters, free text, paging, call status, user and assignment choices,
 * and an optional date range.
 */
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class DoActivityHistorySearchParameter : WebServiceParameterPacket
    {
        public SearchFilter AccountFilter { get; set; }
        public List<SearchFilter> ActiveFilters { get; set; }
        public int PeriodFilter { get; set; }
        public List<int> WorkItemFilters { get; set; }
        public string LikeString { get; set; }
        /// <summary>
        /// Nullable, so a search need not be narrowed to one account.
        /// </summary>
        public int? AcctKey { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int CallStatus { get; set; }
        public int FilterUserKey { get; set; }
        public int SearchType { get; set; }
        public int AssignedTo { get; set; }
        public bool IncludeFutureCalls { get; set; }
        /// <summary>
        /// Both bounds are nullable and independent, so a range may be open at either end.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
