/*
 * Describes one field: its key, a description, a multi-choice flag and the ChoiceInt options it
 * offers. Nothing here checks the flag against how many selections are later made.
 */
using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class SignupField
    {
        public int FieldKey { get; set; }
        public string Desc { get; set; }
        public bool MultiChoice { get; set; }
        /// <summary>
        /// Not initialised, so it is null on a new instance; check it before iterating.
        /// </summary>
        public List<ChoiceInt> PossibleSelections { get; set; }
    }
}
