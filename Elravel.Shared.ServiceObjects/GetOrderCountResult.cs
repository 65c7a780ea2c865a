/*
 * Result packet returning one integer count, which stays 0 unless set.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetOrderCountResult : WebServiceResultPacket
    {
        public int OrderCount { get; set; }
    }
}
