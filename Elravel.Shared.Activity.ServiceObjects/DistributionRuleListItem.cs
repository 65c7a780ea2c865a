/*
 * Pairs a distribution rule key and a rule definition key with a colour and its description.
 */
namespace Elravel.Shared.Activity.ServiceObjects
{
    public class DistributionRuleListItem
    {
        public int DistRuleKey { get; set; }
        public int RuleDefinitionKey { get; set; }
        public string ColourDescription { get; set; }
        public string Colour { get; set; }
    }
}
