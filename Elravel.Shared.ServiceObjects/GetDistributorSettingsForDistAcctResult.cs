/*
 * Result packet that carries a list of DistributorForDistAcct entries on top of the inherited
 * status fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class GetDistributorSettingsForDistAcctResult : WebServiceResultPacket
    {
        public List<DistributorForDistAcct> Distributors { get; set; }
    }
}
