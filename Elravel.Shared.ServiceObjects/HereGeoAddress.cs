/*
 * Json.NET classes for reading a geocoding search response: the root holds an items list, and each
 * item carries a title, id, result type, structured address, a position, access positions, a map
 * view box and scoring. Each JsonProperty binds a camelCase JSON key to its property, so a
 * property can be renamed freely, but changing an attribute string changes which JSON key is read.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    public class HereGeoRoot
    {

        /// <summary>
        /// If the JSON has no items key, Items is left null rather than an empty list.
        /// </summary>
        [JsonProperty("items")]
        public IList<Item> Items { get; set; }
    }

    public class Item
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("resultType")]
        public string ResultType { get; set; }

        [JsonProperty("houseNumberType")]
        public string HouseNumberType { get; set; }

        [JsonProperty("address")]
        public HereAddress Address { get; set; }

        /// <summary>
        /// The same Position type serves both this main point and every entry of Access.
        /// </summary>
        [JsonProperty("position")]
        public Position Position { get; set; }

        [JsonProperty("access")]
        public IList<Position> Access { get; set; }

        [JsonProperty("mapView")]
        public MapView MapView { get; set; }

        [JsonProperty("scoring")]
        public Scoring Scoring { get; set; }
    }
    public class Position
    {
        [JsonProperty("lat")]
        public double Lat { get; set; }

        [JsonProperty("lng")]
        public double Lng { get; set; }
    }
    [JsonObject(Title = "Address")]
    public class HereAddress
    {
        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("countryName")]
        public string CountryName { get; set; }

        [JsonProperty("stateCode")]
        public string StateCode { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("district")]
        public string District { get; set; }

        [JsonProperty("street")]
        public string Street { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("houseNumber")]
        public string HouseNumber { get; set; }
    }
    /// <summary>
    /// Four edges of a bounding box, each held as a double.
    /// </summary>
    public class MapView
    {
        [JsonProperty("west")]
        public double West { get; set; }

        [JsonProperty("south")]
        public double South { get; set; }

        [JsonProperty("east")]
        public double East { get; set; }

        [JsonProperty("north")]
        public double North { get; set; }
    }
    /// <summary>
    /// Groups the overall query score with the nested per-field scores.
    /// </summary>
    public class Scoring
    {
        [JsonProperty("queryScore")]
        public long QueryScore { get; set; }

        [JsonProperty("fieldScore")]
        public FieldScore FieldScore { get; set; }
    }

    public class FieldScore
    {
        [JsonProperty("state")]
        public long State { get; set; }

        [JsonProperty("district")]
        public long District { get; set; }

        /// <summary>
        /// A list, unlike the other field scores, so several street scores can be held.
        /// </summary>
        [JsonProperty("streets")]
        public IList<long> Streets { get; set; }

        [JsonProperty("houseNumber")]
        public long HouseNumber { get; set; }
    }
}
