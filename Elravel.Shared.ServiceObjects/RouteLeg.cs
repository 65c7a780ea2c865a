/*
 * One leg of a route between two locations, with its polyline steps, integer duration and
 * distance, the diary keys it departs from and arrives at, and a completion flag.
 */
using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    public class RouteLeg
    {
        public Location StartLocation { get; set; }
        public Location EndLocation { get; set; }
        public List<string> PolylineSteps { get; set; }
        public int Duration { get; set; }
        public int Distance { get; set; }
        /// <summary>
        /// These two keys are nullable, unlike the depart and arrive keys, so a leg can carry
        /// neither of them.
        /// </summary>
        public int? DiaryItemKey { get; set; }
        public int? PresetLocationKey { get; set; }
        public int DepartDiaryItemKey { get; set; }
        public int ArriveDiaryItemKey { get; set; }
        public Boolean Complete { get; set; }

        /// <summary>
        /// Both end locations and the step list are created here, so a newly built leg never has
        /// them null.
        /// </summary>
        public RouteLeg()
        {
            StartLocation = new Location();
            EndLocation = new Location();
            PolylineSteps = new List<string>();
        }
    }
}
