/*
 * Result packet for an order's extra details: an integer ID, signature text, the signature as a
 * blob reference, and extra info as note-bearing choices.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadOrderAdditionalDetailPageResult : WebServiceResultPacket
    {
        public int ID { get; set; }
        public string SignatureText { get; set; }
        public BlobReference Signature { get; set; }
        public List<ChoiceIntNote> ExtraInfo { get; set; }
    }
}
