/*
 * Describes one trigger listed by a DiscountConfig or DealConfig: an integer type plus optional
 * main settings, date range, and product filter over product keys.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System;
    using System.Collections.Generic;

    public class TriggerConfig
    {
        public int Key { get; set; }
        public int TriggerType { get; set; }
        public int? MainOption { get; set; }
        public double? MainNumber { get; set; }
        public int? DateRangeOption { get; set; }
        public int? DateRangeNumber { get; set; }
        /// <summary>
        /// Both dates are nullable, so either bound may be missing.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? ProductFilterMode { get; set; }
        public List<int> SelectedProducts { get; set; }
    }
}
