/*
 * Checks that the route and address models match their JSON wire names, using Newtonsoft.Json. The
 * Here-style reply uses camelCase names and the Google-style reply uses snake_case names.
 * Serializing leaves out a Place waypoint that was never set. The last test checks which property
 * setters raise PropertyChanged and under what name.
 */
using System;
using System.Collections.Generic;
using Elravel.MobileService.ServiceObjects;
using Elravel.Shared.ServiceObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraviLio.Tests
{
    /// <summary>
    /// The map models take the wire names of the routing replies that they map.
    /// </summary>
    public class ServiceObjectsTests
    {
        [Fact]
        public void APlaceIsWrittenWithItsWireNamesAndNoWaypointWhenNone()
        {
            var place = new Place { Location = new HereLocation { Lat = -33.5, Lng = 151.25 }, OriginalLocation = new HereLocation { Lat = 1, Lng = 2 } };
            var json = JObject.Parse(JsonConvert.SerializeObject(place));

            // Casting to IDictionary lists the keys in written order, so this checks both the
            // names and that the null Waypoint is left out.
            Assert.Equal(new[] { "location", "originalLocation" }, new List<string>(((IDictionary<string, JToken>)json).Keys));
            Assert.Equal(-33.5, (double)json["location"]["lat"]);
            Assert.Equal(151.25, (double)json["location"]["lng"]);

            place.Waypoint = 3;
            // Once set, the waypoint is written. JSON integers parse as Int64, hence the cast to
            // long.
            Assert.Equal(3, (long)JObject.Parse(JsonConvert.SerializeObject(place))["waypoint"]);
        }

        [Fact]
        public void AHereRoutesReplyIsRead()
        {
            // One Guid is used for both the route and the section id, and it reads back into a
            // Guid-typed Id.
            var id = Guid.NewGuid();
            // Doubled quotes build JSON inside a verbatim string. The departure has waypoint 0 and
            // the arrival has none, so the two cases can be told apart.
            var reply = @"{""routes"":[{""id"":""" + id + @""",""sections"":[{""id"":""" + id + @""",""type"":""vehicle"",
                ""departure"":{""time"":""2024-03-01T08:30:00+10:00"",""place"":{""location"":{""lat"":-33.9,""lng"":151.2},""waypoint"":0}},
                ""arrival"":{""time"":""2024-03-01T09:00:00+10:00"",""place"":{""location"":{""lat"":-33.8,""lng"":151.1}}},
                ""summary"":{""duration"":1800,""length"":15000,""baseDuration"":1500},""polyline"":""BFoz5xJ67i1B1B7PzIhaxL7Y"",""transport"":{""mode"":""car""}}]}]}";

            var route = JsonConvert.DeserializeObject<RouteRoot>(reply).Routes[0];
            var section = route.Sections[0];
            Assert.Equal(id, route.Id);
            // The offset in the time string is kept in the DateTimeOffset, so equality with a +10
            // hour value holds.
            Assert.Equal(new DateTimeOffset(2024, 3, 1, 8, 30, 0, TimeSpan.FromHours(10)), section.Departure.Time);
            Assert.Equal(-33.9, section.Departure.Place.Location.Lat);
            Assert.Equal(0, section.Departure.Place.Waypoint);
            // An absent waypoint reads as null, while waypoint 0 reads as 0.
            Assert.Null(section.Arrival.Place.Waypoint);
            // baseDuration 1500 maps on its own, apart from duration 1800.
            Assert.Equal(1500, section.Summary.BaseDuration);
            Assert.Equal("car", section.Transport.Mode);
        }

        [Fact]
        public void AGoogleDirectionsReplyIsRead()
        {
            var reply = @"{""routes"":[{""bounds"":{""northeast"":{""lat"":-33.8,""lng"":151.3},""southwest"":{""lat"":-33.9,""lng"":151.1}},
                ""legs"":[{""distance"":{""text"":""12 km"",""value"":12000},""duration"":{""text"":""20 mins"",""value"":1200},
                ""end_location"":{""lat"":-33.8,""lng"":151.3},""start_location"":{""lat"":-33.9,""lng"":151.1},""steps"":[{""polyline"":{""points"":""abc""}}]}],
                ""overview_polyline"":{""points"":""xyz""}}]}";

            // Properties spelled Start_location, End_location and Overview_polyline take their
            // snake_case wire names.
            var route = JsonConvert.DeserializeObject<RouteResult>(reply).Routes[0];
            Assert.Equal(151.3, route.Bounds.Northeast.Lng);
            Assert.Equal(12000, route.Legs[0].Distance.Value);
            Assert.Equal(-33.9, route.Legs[0].Start_location.Lat);
            Assert.Equal(151.3, route.Legs[0].End_location.Lng);
            Assert.Equal("abc", route.Legs[0].Steps[0].Polyline.Points);
            Assert.Equal("xyz", route.Overview_polyline.Points);
        }

        [Fact]
        public void SelectingAnAccountOrACountryRaisesPropertyChangedUnderItsName()
        {
            var item = new AccountListItem();
            var seen = new List<string>();
            // Each event records the property name and the Selected value at the moment it was
            // raised.
            item.PropertyChanged += (s, e) => seen.Add(e.PropertyName + "=" + ((AccountListItem)s).Selected);

            item.Selected = true;
            item.Name = "Not notified";
            // Setting Selected to true a second time raises the event again, so it fires on every
            // set. Setting Name raises nothing.
            item.Selected = true;

            Assert.Equal(new[] { "Selected=True", "Selected=True" }, seen);

            var address = new Address();
            seen.Clear();
            address.PropertyChanged += (s, e) => seen.Add(e.PropertyName);
            // Address raises the event under SelectedCountry and SelectedState, one event per set.
            address.SelectedCountry = new GraphItem();
            address.SelectedState = new GraphItem();
            Assert.Equal(new[] { "SelectedCountry", "SelectedState" }, seen);
        }
    }
}
