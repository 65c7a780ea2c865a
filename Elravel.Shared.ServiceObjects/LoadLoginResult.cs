/*
 * Result packet returning the users that a login may use, as LicensedUser entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class LoadLoginResult : WebServiceResultPacket
    {
        public List<LicensedUser> PossibleUsers { get; set; }
    }
}
