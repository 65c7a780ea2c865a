/*
 * One order in a product's sales history: order key, date and type, distributor and DistAcct as
 * text, unit quantity, Listprice and Nis, discount, delivery date, account order number and
 * status.
 */
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class ProductSalesHistoryRow
    {
        public int OrderKey { get; set; }
        public DateTime OrderDate { get; set; }
        public string OrderTypeDesc { get; set; }
        public string Distributor { get; set; }
        public string DistAcct { get; set; }
        public int UnitQty { get; set; }
        public Decimal Listprice { get; set; }
        public Decimal Nis { get; set; }
        public string Discount { get; set; }
        public DateTime Deldate { get; set; }
        public string AccountOrderNo { get; set; }
        public string Status { get; set; }
    }
}
