/*
 * Result packet carrying the payment term list as PaymentTermItem entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadPaymentTermPageResult : WebServiceResultPacket
    {
        public List<PaymentTermItem> PaymentTermList { get; set; }
    }
}
