/*
 * Bundles a route save request: the route date, start and end preset locations, the call
 * waypoints, an optimise flag, a service type and departure times.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents the parameter for a request to save a route to the server
    /// </summary>
    public class SaveRouteParameter : WebServiceParameterPacket
    {
        #region data members
        public bool OptimizeRoute { get; set; }

        public DateTime RouteDate { get; set; }

        public PresetLocation StartLocation { get; set; }

        public PresetLocation EndLocation { get; set; }

        public List<CallWaypoint> CallWaypoints { get; set; }
        
        //Service Type
        public int ServiceType { get; set; }

        /// <summary>
        /// DepartTime may be null, while RouteDepartTime always holds a value, which is
        /// DateTime.MinValue when never set.
        /// </summary>
        public DateTime? DepartTime { get; set; }

        public DateTime RouteDepartTime { get; set; }
        #endregion data members

        #region ctor
        /// <summary>
        /// ServiceType is set to 0, the same as its default, after base construction runs.
        /// </summary>
        public SaveRouteParameter()
            : base()
        {
            ServiceType = 0;
        }
        #endregion ctor
    }
}
