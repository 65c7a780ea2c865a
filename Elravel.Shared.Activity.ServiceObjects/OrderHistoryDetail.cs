/*
 * One line of an order's history: description, quantities, List and NIS amounts, discount text,
 * distributor, delivery date, status and batch key. Qty, CreditQty and BaseQty are separate
 * integers, and the class does not relate them.
 */
using Elravel.Shared.ServiceObjects;
using System;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class OrderHistoryDetail
    {
        public string Desc { get; set; }
        public int Qty { get; set; }
        public decimal List { get; set; }
        public decimal NIS { get; set; }
        public string Disc { get; set; }
        public string BenefitDesc { get; set; }
        public string Dist { get; set; }
        public string ID { get; set; }
        public DateTime Delivery { get; set; }
        public string Status { get; set; }
        public int BatchKey { get; set; }
        public int CreditQty { get; set; }
        public int BaseQty { get; set; }
        public string OrderUnitCode { get; set; }
    }
}
