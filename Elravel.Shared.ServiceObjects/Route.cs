/*
 * Describes a route: an overview polyline, the northeast and southwest bounds, its legs, the diary
 * keys in sorted order, and the total distance and duration as integers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Elravel.Shared.ServiceObjects
{
    public class Route
    {
        public string OverviewPolylineSteps { get; set; }
        public Location NortheastBounds { get; set; }
        public Location SouthwestBounds { get; set; }
        public List<RouteLeg> Legs { get; set; }
        public List<int> SortedDiaryListKeys { get; set; }
        public int Distance { get; set; }
        public int Duration { get; set; }

        /// <summary>
        /// Both lists start empty so that callers can add to them at once, while the two bound
        /// locations stay null until they are set.
        /// </summary>
        public Route()
        {
            Legs = new List<RouteLeg>();
            SortedDiaryListKeys = new List<int>();
        }
    }
}
