/*
 * Result packet for one payment term. It carries Key, Desc and Code, every work item as a
 * note-bearing choice, and, in SelectedWorkitemList, the integer keys of the selected work items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    // The page has a sub-collection of available item
    public class LoadPaymentTermDetailsPageResult : WebServiceResultPacket
    {
        public int Key { get; set; }
        public string Desc { get; set; }
        public string Code { get; set; }
        public List<int> SelectedWorkitemList { get; set; }
        public List<ChoiceIntNote> WorkItems { get; set; }
    }
}
