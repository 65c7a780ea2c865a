/*
 * General result packet whose only payload is one double, Number.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class NumericResult : WebServiceResultPacket
    {
        public double Number { get; set; }
    }
}
