/*
 * Result packet returning a token string in TokenForApp, kept apart from the inherited Token.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetTokenForAppResult : WebServiceResultPacket
    {
        public string TokenForApp { get; set; }
    }
}
