/*
 * Maps a route JSON response onto classes for Newtonsoft.Json. RouteResult holds routes; each
 * GoogleRoute holds bounds, legs and an overview polyline. Each GoogleLeg holds distance,
 * duration, start and end coordinates, and steps that carry polylines. JsonProperty names tie each
 * member to its JSON key, so the C# names can differ. Members absent from the JSON keep their
 * defaults, 0 for numbers and null for objects and lists, and unknown keys are ignored under
 * default settings.
 */
namespace Elravel.Shared.ServiceObjects {
    
    
    /// <summary>
    /// The JsonObject Title only labels generated schemas; it changes no member name that is read
    /// or written.
    /// </summary>
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Northeast")]
    public class GoogleNortheast
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lat")]
        public double Lat { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lng")]
        public double Lng { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Southwest")]
    public class GoogleSouthwest
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lat")]
        public double Lat { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lng")]
        public double Lng { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Bounds")]
    public class GoogleBounds
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("northeast")]
        public GoogleNortheast Northeast { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("southwest")]
        public GoogleSouthwest Southwest { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Distance")]
    public class GoogleDistance
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("text")]
        public string Text { get; set; }
        
        /// <summary>
        /// Value is an int paired with a Text string; the two are separate members, and neither is
        /// derived from the other here.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("value")]
        public int Value { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Duration")]
    public class GoogleDuration
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("text")]
        public string Text { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("value")]
        public int Value { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="EndLocation")]
    public class GoogleEndLocation
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lat")]
        public double Lat { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lng")]
        public double Lng { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="StartLocation")]
    public class GoogleStartLocation
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lat")]
        public double Lat { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("lng")]
        public double Lng { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Polyline")]
    public class GooglePolyline
    {
        
        /// <summary>
        /// Serialized under the name Points, with a capital letter, unlike the points key in
        /// OverviewPolyline. When reading, Json.NET falls back to a case-insensitive name match if
        /// no exact match exists.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Points")]
        public string Points { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Step")]
    public class GoogleStep
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("polyline")]
        public GooglePolyline Polyline { get; set; }
    }
    
    /// <summary>
    /// This Title repeats Step, the same as GoogleStep. Title only labels generated schemas and
    /// changes no JSON member names.
    /// </summary>
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Step")]
    public class GoogleLeg
    {

        [global::Newtonsoft.Json.JsonPropertyAttribute("distance")]
        public GoogleDistance Distance { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("duration")]
        public GoogleDuration Duration { get; set; }

        /// <summary>
        /// The JSON keys end_location and start_location map to these underscore-named properties
        /// through JsonProperty.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("end_location")]
        public GoogleEndLocation End_location { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("start_location")]
        public GoogleStartLocation Start_location { get; set; }

        /// <summary>
        /// Declared as IList; when reading, Json.NET fills it with a List&lt;T&gt;.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("steps")]
        public global::System.Collections.Generic.IList<GoogleStep> Steps { get; set; }
    }

    /// <summary>
    /// Has no JsonObject attribute, and its points key is lower case, unlike GooglePolyline.
    /// </summary>
    public class OverviewPolyline
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("points")]
        public string Points { get; set; }
    }
    
    [global::Newtonsoft.Json.JsonObjectAttribute(Title="Route")]
    public class GoogleRoute
    {

        [global::Newtonsoft.Json.JsonPropertyAttribute("bounds")]
        public GoogleBounds Bounds { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("legs")]
        public global::System.Collections.Generic.IList<GoogleLeg> Legs { get; set; }

        [global::Newtonsoft.Json.JsonPropertyAttribute("overview_polyline")]
        public OverviewPolyline Overview_polyline { get; set; }
    }
    
    /// <summary>
    /// Root type that the whole response is deserialized into; Routes is null when the routes key
    /// is missing.
    /// </summary>
    public class RouteResult
    {
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("routes")]
        public global::System.Collections.Generic.IList<GoogleRoute> Routes { get; set; }
    }
}
