/*
 * Result packet for an account search page. It pairs the current state (shown columns, active
 * filters, default like-string and search type) with the full sets to pick from (possible columns,
 * filters, account types and search types).
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadAccountSearchPageResult : WebServiceTermResultPacket
    {
        public List<FieldColumn> ColumnsToShow { get; set; }
        public List<SearchFilter> ActiveFilters { get; set; }
        public string DefaultLikeString { get; set; }
        public int DefaultSearchType { get; set; }
        public List<FieldColumn> PossibleColumns { get; set; }
        public List<ListItemWithType> PossibleFilters { get; set; }
        public List<ChoiceInt> PossibleAccountTypes { get; set; }
        public List<ChoiceInt> SearchTypes { get; set; }
    }
}
