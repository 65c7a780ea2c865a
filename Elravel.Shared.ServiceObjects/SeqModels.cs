/*
 * Maps a waypoint sequencing JSON response for Newtonsoft.Json. SeqRoot carries results, errors,
 * warnings, a response code, a processing time text and a request id. Each SeqResult lists
 * waypoints with a sequence number and estimated times, plus total distance and time,
 * interconnections between waypoints and a time breakdown. Warnings list out-of-sequence waypoints
 * together with their failed constraints. Counts and times are long, so large values fit without
 * overflow, and members missing from the JSON stay 0 or null.
 */
namespace Elravel.Shared.ServiceObjects {
    
    
    public class SeqRoot
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("results")]
        public global::System.Collections.Generic.IList<SeqResult> Results { get; set; }
        
        /// <summary>
        /// Typed as object lists, so Json.NET keeps each error as a JObject, a JArray or a
        /// primitive value instead of a fixed class.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("errors")]
        public global::System.Collections.Generic.IList<object> Errors { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("processingTimeDesc")]
        public string ProcessingTimeDesc { get; set; }
        
        /// <summary>
        /// Response code as a long; it reads 0 when the key is absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("responseCode")]
        public long ResponseCode { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("warnings")]
        public Warnings Warnings { get; set; }
        
        /// <summary>
        /// Typed as object, so it accepts whatever the JSON holds here, such as a string, a number
        /// or null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("requestId")]
        public object RequestId { get; set; }
    }
    
    public class Warnings
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("outOfSequenceWaypoints")]
        public global::System.Collections.Generic.IList<OutOfSequenceWaypoint> OutOfSequenceWaypoints { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("parameterOverrides")]
        public object ParameterOverrides { get; set; }
    }
    
    public class OutOfSequenceWaypoint
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("id")]
        public string Id { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lat")]
        public double Lat { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lng")]
        public double Lng { get; set; }
        
        /// <summary>
        /// Each FailedConstraint pairs a constraint string with a long reason number.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("failedConstraints")]
        public global::System.Collections.Generic.IList<FailedConstraint> FailedConstraints { get; set; }
    }
    
    public class FailedConstraint
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("constraint")]
        public string Constraint { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("reason")]
        public long Reason { get; set; }
    }
    
    /// <summary>
    /// Title labels generated schemas only; the JSON keys come from JsonProperty.
    /// </summary>
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Result")]
    public class SeqResult
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("waypoints")]
        public global::System.Collections.Generic.IList<Waypoint> Waypoints { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("distance")]
        public long Distance { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("time")]
        public long Time { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("interconnections")]
        public global::System.Collections.Generic.IList<Interconnection> Interconnections { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("description")]
        public string Description { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("timeBreakdown")]
        public TimeBreakdown TimeBreakdown { get; set; }
    }
    
    /// <summary>
    /// One link from FromWaypoint to ToWaypoint, both strings, with distance, time, rest and
    /// waiting held as longs.
    /// </summary>
    public class Interconnection
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("fromWaypoint")]
        public string FromWaypoint { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("toWaypoint")]
        public string ToWaypoint { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("distance")]
        public long Distance { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("time")]
        public long Time { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("rest")]
        public long Rest { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("waiting")]
        public long Waiting { get; set; }
    }
    
    /// <summary>
    /// Splits time into driving, service, rest and waiting, each held as a long.
    /// </summary>
    public class TimeBreakdown
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("driving")]
        public long Driving { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("service")]
        public long Service { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("rest")]
        public long Rest { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("waiting")]
        public long Waiting { get; set; }
    }
    
    public class Waypoint
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("id")]
        public string Id { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lat")]
        public double Lat { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lng")]
        public double Lng { get; set; }
        
        /// <summary>
        /// Sequence is the waypoint's position as a long.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("sequence")]
        public long Sequence { get; set; }
        
        /// <summary>
        /// Nullable, so a null or missing estimatedArrival reads as null instead of the minimum
        /// DateTimeOffset.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("estimatedArrival")]
        public System.Nullable<global::System.DateTimeOffset> EstimatedArrival { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("estimatedDeparture")]
        public System.Nullable<global::System.DateTimeOffset> EstimatedDeparture { get; set; }
        
        /// <summary>
        /// Constraint strings this waypoint fulfilled; the list is null when the key is absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("fulfilledConstraints")]
        public global::System.Collections.Generic.IList<string> FulfilledConstraints { get; set; }
    }
}
