/*
 * Brings together one work item's details: its status, generic answers, order lines, order list
 * and product check history, each with its own column definitions. OrderKey is nullable, so an
 * order may be absent. Extrakey and OrderTypeKey are plain integers and default to zero when
 * unset. Every list is null until assigned.
 */
using Elravel.Shared.OrderEntry.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class WorkItemHeader
    {
        public int WorkItemKey { get; set; }
        public int Type { get; set; }
        public string Desc { get; set; }
        public string Summ { get; set; }
        public List<OrderHistoryDetail> OrderLines { get; set; }
        public ChoiceIntNote Status { get; set; }
        public List<GenericAnswer> Answers { get; set; }
        public int? OrderKey { get; set; }
        public List<OrderDetailListItem> OrderList { get; set; }
        /// <summary>
        /// These columns accompany OrderList, and ProductCheckColumns below does the same for the
        /// product check history.
        /// </summary>
        public List<ChoiceInt> HeaderColumns { get; set; }
        public int Extrakey { get; set; }
        public int OrderTypeKey { get; set; }
        public List<ProductCheckHistory> ProductCheckHistoryList { get; set; }
        public List<ChoiceInt> ProductCheckColumns { get; set; }
    }
}
