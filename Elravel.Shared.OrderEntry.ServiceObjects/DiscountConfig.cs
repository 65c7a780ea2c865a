/*
 * Configures one discount within a deal set, linked by SetKey, pairing TriggerConfig conditions
 * with BenefitConfig outcomes; Discount is the user-selected counterpart.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.OrderEntry.ServiceObjects
{
    public class DiscountConfig
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public int SetKey { get; set; }
        public bool Priority { get; set; }
        public string BenefitDesc { get; set; }
        public List<TriggerConfig> Triggers { get; set; }
        public List<BenefitConfig> Benefits { get; set; }
    }
}
