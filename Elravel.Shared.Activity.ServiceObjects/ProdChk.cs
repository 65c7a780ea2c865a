using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    /// <summary>
    /// Product check result; the L-prefixed fields hold the previous check for comparison.
    /// </summary>
    public class ProdChk
    {
        public int Key { get; set; }
        public bool Dist { get; set; }
        public int? Facing { get; set; }
        public decimal? Shelf { get; set; }
        public int? SOH { get; set; }
        // Rule Bits
        public int? DistRuleKey { get; set; }
        // Client side only
        public DateTime? LastChanged { get; set; }
        public bool TappedOn { get; set; }        
        // Basic properties rule system works on:
        public int RuleDefinitionKey { get; set; }
        public int? Sugg { get; set; }
        public bool Mod { get; set; } // Has this product been tapped on. [Need to sent some or all data to server]   

        public bool LDist { get; set; }
        public int? LFacing { get; set; }
        public decimal? LShelf { get; set; }
        public int? LSOH { get; set; }
        public DateTime? LastChecked { get; set; }
        public int? LSugg { get; set; }
    }
}
