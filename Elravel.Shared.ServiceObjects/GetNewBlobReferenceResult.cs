/*
 * Result packet that returns one BlobReference alongside the inherited status fields.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetNewBlobReferenceResult : WebServiceResultPacket
    {
        public BlobReference Reference { get; set; }
    }
}
