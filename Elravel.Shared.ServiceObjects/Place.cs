/*
 * Json.NET classes for parts of a routing response: a Place with current and original coordinates
 * and an optional waypoint, a Summary of duration, length and base duration, and a Transport mode.
 */
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class Place
    {
        [JsonProperty("location")]
        public HereLocation Location { get; set; }

        [JsonProperty("originalLocation")]
        public HereLocation OriginalLocation { get; set; }

        /// <summary>
        /// Ignore leaves the key out when a null waypoint is written, and long? lets a missing one
        /// stay null.
        /// </summary>
        [JsonProperty("waypoint",NullValueHandling = NullValueHandling.Ignore)]
        public long? Waypoint { get; set; }
    }
    [JsonObject(Title = "Location")]
    public class HereLocation
    {
        [JsonProperty("lat")]
        public double Lat { get; set; }

        [JsonProperty("lng")]
        public double Lng { get; set; }
    }
    public class Summary
    {
        [JsonProperty("duration")]
        public long Duration { get; set; }

        [JsonProperty("length")]
        public long Length { get; set; }

        [JsonProperty("baseDuration")]
        public long BaseDuration { get; set; }
    }

    public class Transport
    {
        [JsonProperty("mode")]
        public string Mode { get; set; }
    }
}
