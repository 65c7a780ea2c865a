/*
 * Result packet carrying a list of AccountCoverage entries with the inherited status fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadAccountCoverageResult : WebServiceResultPacket
    {
        public List<AccountCoverage> Coverages { get; set; }
    }
}
