/*
 * Result packet variant that adds a Terms choice list, which several page results inherit.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class WebServiceTermResultPacket : WebServiceResultPacket
    {
        public List<ChoiceInt> Terms { get; set; }
    }
}
