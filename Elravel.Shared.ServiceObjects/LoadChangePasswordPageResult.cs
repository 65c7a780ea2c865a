/*
 * Result packet carrying the new-password rules as plain strings, one rule per entry.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadChangePasswordPageResult : WebServiceResultPacket
    {
        public List<string> RulesForNewPassword { get; set; }
    }
}
