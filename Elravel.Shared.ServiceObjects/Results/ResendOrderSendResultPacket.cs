/*
 * Result packet returning the NewSuffix string produced by a resend.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects.Results
{
    public class ResendOrderSendResultPacket : WebServiceResultPacket
    {
        public string NewSuffix { get; set; }
    }
}
