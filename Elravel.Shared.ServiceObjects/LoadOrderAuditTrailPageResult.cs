/*
 * Result packet carrying an audit trail as top-level entries and, in a second list, a batch of
 * sub-entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadOrderAuditTrailPageResult : WebServiceResultPacket
    {
        public List<OrderAuditTrailListItem> AuditTrail { get; set; }
        public List<OrderAuditTrailSubListItem> AuditTrailBatch { get; set; }
    }
}
