/*
 * Groups a deal's set configurations with triggers that apply across the whole deal.
 */
namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    using System.Collections.Generic;

    public class DealConfig
    {
        public int Key { get; set; }

        public List<DealSetConfig> DealSets { get; set; }

        public List<TriggerConfig> OverAllTriggers { get; set; }
    }
}
