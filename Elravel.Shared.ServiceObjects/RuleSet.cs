/*
 * Groups the rule data: account types as choices, plus the RuleLev and RuleSurv lists.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class RuleSet
    {
        public List<ChoiceInt> AcctTypes { get; set; }
        public List<RuleLev> LevRules { get; set; }
        public List<RuleSurv> SurvRules { get; set; }
    }
}
