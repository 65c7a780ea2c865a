/*
 * A rule entry pairing Key and Desc with a list of integer group choices.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class RuleLev
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public List<ChoiceInt> Groups { get; set; }
    }
}
