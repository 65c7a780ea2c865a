/*
 * Criteria for a call objective search, built on WebServiceParameterPacket: assignment, account
 * and completion filters, free text, three optional date ranges, a sort choice and paging.
 */
using Elravel.Shared.ServiceObjects;
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class DoCallObjectivesSearchParameter : WebServiceParameterPacket
    {
        public int       AssignedToFilter { get; set; }          // Filter
        public int?      AccountFilter { get; set; }             // Filter
        /// <summary>
        /// Nullable bool, so it has three states: null, true and false.
        /// </summary>
        public bool?     CompletedFilter { get; set; }           // Filter
        public string    LikeString { get; set; }
        public DateTime? DueStart { get; set; }
        public DateTime? DueEnd { get; set; }
        public DateTime? CreatedStart { get; set; }
        public DateTime? CreatedEnd { get; set; }
        public DateTime? CompletedStart { get; set; }
        public DateTime? CompletedEnd { get; set; }
        public int       SortBy { get; set; }
        public int       PageIndex { get; set; }
        public int       PageSize { get; set; }
    }
}
