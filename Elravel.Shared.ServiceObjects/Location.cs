/*
 * Holds a geographic position with optional address parts: state and country as a key and
 * description each, street lines, suburb, and latitude and longitude.
 */
namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// represents a list item object
    /// A geographical location
    /// </summary>
    public class Location
    {
        #region data members
        public int StateKey { get; set; }

        public string StateDesc { get; set; }

        public int CountryKey { get; set; }

        public string CountryDesc { get; set; }

        public string Street1 { get; set; }

        public string Street2 { get; set; }

        public string Street3 { get; set; }

        public string Suburb { get; set; }

        /// <summary>
        /// Latitude and Longitude are non-nullable, so an unset location reads as 0,0 rather than
        /// null.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }
        #endregion data members

        /// <summary>
        /// Declaring the coordinate constructor removes the implicit parameterless one, so this
        /// empty constructor keeps new Location() working.
        /// </summary>
        public Location(){

        }

        public Location(double Lat, double Long){
            this.Latitude = Lat;
            this.Longitude = Long;
        }
    }
}
