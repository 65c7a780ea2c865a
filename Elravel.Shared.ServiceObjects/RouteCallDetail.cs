/*
 * Holds the timing and routing flags of one call, and DestRoutes wraps such a call with an index
 * and a destination string.
 */
using System;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class RouteCallDetail
    {
        public int DiaryItemKey { get; set; }
        public int CallTypeKey { get; set; }
        public DateTime StartTime { get; set; }
        public int CallDuration { get; set; }
        public bool CanRoute { get; set; }
        public bool IsFirm { get; set; }
        public int CallOrder { get; set; }
        public bool Complete { get; set; }
        public DateTime EstimatedArrival { get; set; }
        public DateTime EstimatedDeparture { get; set; }
    }

    /// <summary>
    /// CallDetail starts null until it is assigned, so readers of DestRoutes should check it before
    /// use.
    /// </summary>
    public class DestRoutes
    {
        public int Idx { get; set; }
        public RouteCallDetail CallDetail { get; set; }
        public string DestValue { get; set; }
    }
}
