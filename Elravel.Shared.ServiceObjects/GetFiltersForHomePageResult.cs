/*
 * Result packet carrying four choice lists: the first uses the choice type that carries a note,
 * and the other three use plain integer choices.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetFiltersForHomePageResult : WebServiceResultPacket
    {
        public List<ChoiceIntNote> DateTimeList { get; set; }
        public List<ChoiceInt> Users { get; set; }
        public List<ChoiceInt> OrderTypes { get; set; }
        public List<ChoiceInt> CallTypes { get; set; }
    }
}
