/*
 * Records one viewing of content for an account at a given date and lists the keys of the content
 * viewed.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ContentViewHeader
    {
        /// <summary>
        /// Both links are nullable, so a view may be tied to a work item, a diary item, either or
        /// neither.
        /// </summary>
        public int? WorkItemKey { get; set; }
        public int? DiaryItemKey { get; set; }
        public int ContentViewKey { get; set; }
        public ChoiceInt Account { get; set; }
        public DateTime ContentViewDate { get; set; }
        public List<int> ContentViewed { get; set; }
    }
}
