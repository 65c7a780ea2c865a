/*
 * Result packet that pairs a URL string with a hash string for one file.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetReadonlyBlobURLResult : WebServiceResultPacket
    {
        public string URL { get; set; }
        public string FileHash { get; set; }
    }
}
