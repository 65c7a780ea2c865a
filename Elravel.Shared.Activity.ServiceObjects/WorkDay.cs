/*
 * Describes one day's schedule: start and end times, a work-day flag, a holiday string and a
 * trip-zone flag.
 */
using Elravel.Shared.ServiceObjects;
using System;

namespace Elravel.Shared.Activity.ServiceObjects
{
    public class WorkDay
    {
        /// <summary>
        /// Nothing here checks that EndTime falls after StartTime.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public bool IsWorkDay { get; set; }
        public string Holiday { get; set; }
        public bool HasTripZone { get; set; }
    }
}
