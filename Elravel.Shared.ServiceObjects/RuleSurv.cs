/*
 * A rule entry pairing Key and Desc with a list of integer option choices.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class RuleSurv
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public List<ChoiceInt> Options { get; set; }
    }
}
