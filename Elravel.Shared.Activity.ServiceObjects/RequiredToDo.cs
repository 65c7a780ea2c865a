/*
 * A to-do with its key, description, integer type and a list of groups as ChoiceInt entries.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class RequiredToDo
    {
        public int TodoKey { get; set; }
        public string Desc { get; set; }
        public int TodoType { get; set; }
        public List<ChoiceInt> Groups { get; set; }
    }
}
