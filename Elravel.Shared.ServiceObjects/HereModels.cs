/*
 * Maps a route JSON response for Newtonsoft.Json. RouteRoot lists HereRoute entries, each with an
 * id and sections. A Section carries an id, type, departure and arrival, a summary, an encoded
 * polyline string and transport details.
 */
namespace Elravel.Shared.ServiceObjects {
    
    
    public class RouteRoot
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("routes")]
        public global::System.Collections.Generic.IList<HereRoute> Routes { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Route")]
    public class HereRoute
    {
        
        /// <summary>
        /// Typed as Guid, so the id must parse as a GUID string; any other text fails
        /// deserialization.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("id")]
        public global::System.Guid Id { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("sections")]
        public global::System.Collections.Generic.IList<Section> Sections { get; set; }
    }
    
    public class Section
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("id")]
        public global::System.Guid Id { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("type")]
        public string Type { get; set; }
        
        /// <summary>
        /// Departure reuses the Arrival class, so both ends of a section share its time and place
        /// shape.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("departure")]
        public Arrival Departure { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("arrival")]
        public Arrival Arrival { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("summary")]
        public Summary Summary { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("polyline")]
        public string Polyline { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("transport")]
        public Transport Transport { get; set; }
    }
    
    public class Arrival
    {
        /// <summary>
        /// DateTimeOffset keeps the offset given in the JSON time instead of converting it to local
        /// time.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("time")]
        public System.DateTimeOffset Time { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("place")]
        public Place Place { get; set; }
    }
}
