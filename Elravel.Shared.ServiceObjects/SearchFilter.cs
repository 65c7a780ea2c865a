/*
 * One search filter: the filter's key, the selected values as choices, and its field type as a
 * plain int.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class SearchFilter
    {
        public int FilterKey { get; set; }
        public List<ChoiceInt> Selections { get; set; }
        public int FieldType { get; set; }      // md_Op.Enums.AugFieldType
    }
}
