/*
 * Result packet that carries OrderDetailListItem lines and OrderSendListItem records as two lists,
 * plus the inherited Terms list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetOrderManagementDetailsResult :WebServiceTermResultPacket
    {
        public List<OrderDetailListItem> OrderLines { get; set; }
        public List<OrderSendListItem> OrderSends { get; set; }
    }
}
