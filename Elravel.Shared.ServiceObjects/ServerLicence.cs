/*
 * A licence record holding the issue and expiry times, a company key, and counts kept as a list of
 * Rel entries.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class ServerLicence
    {
        public DateTime Issued { get; set; }
        public DateTime Expires { get; set; }
        public int CompanyKey { get; set; }
        public List<Rel> LicenceCount { get; set; }

        /// <summary>
        /// The empty constructor leaves LicenceCount null, unlike the list-building constructors of
        /// Route and RouteLeg.
        /// </summary>
        public ServerLicence()
        {

        }
    }
}
