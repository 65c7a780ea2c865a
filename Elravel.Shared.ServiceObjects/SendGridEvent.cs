/*
 * Event record with two string keys, where @event lets the keyword event name a property.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class SendGridEvent
    {
        public string OrderSendKey { get; set; }
        public string CompanyKey { get; set; }
        public string @event { get; set; }
    }
}
