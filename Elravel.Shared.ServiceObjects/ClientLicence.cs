/*
 * Carries licence, signature and salt strings named for the server, plus a list of Rel entries for
 * assigned user licences; CommParameterPacket sends it as ExistingLicence.
 */
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents a client licence
    /// </summary>
    public class ClientLicence
    {
        #region data members
        public string ServerLicence { get; set; }

        public string ServerSignature { get; set; }

        public string ServerSalt { get; set; }

        public List<ServiceObjects.Rel> AssignedUserLicences { get; set; }
        #endregion data members
    }
}
