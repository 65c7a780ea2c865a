using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Base for requests; each one carries InstanceID and SessionID.
    /// </summary>
    public class WebServiceParameterPacket : WebServicePacket
    {
        // All entries into the system need Session authentication
        public string InstanceID { get; set; }
        /// <summary>
        /// Session identifier checked by the service on each request.
        /// </summary>
        public string SessionID { get; set; }

        public WebServiceParameterPacket()
        {
        }
    }
}
