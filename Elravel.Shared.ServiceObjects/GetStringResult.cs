/*
 * General result packet whose only payload is the single string ResultStr.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetStringResult : WebServiceResultPacket
    {
        public string ResultStr { get; set; }
    }
}
