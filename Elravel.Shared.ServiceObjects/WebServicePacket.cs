/*
 * Abstract base for the parameter and result packets, giving each a Token string.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public abstract class WebServicePacket
    {
        public string Token { get; set; }

        protected WebServicePacket()
        {
        }
    }
}
