/*
 * Result packet returning one new integer key, plus the inherited Terms list.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class NewKeyResult : WebServiceTermResultPacket
    {
        public int TheNewKey { get; set; }
    }
}
