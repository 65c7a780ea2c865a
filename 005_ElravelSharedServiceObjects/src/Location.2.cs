namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// A geographical location
	/// </summary>
	public class Location
	{
		/// <summary>
		/// Stored in degrees.
		/// </summary>
		public double Latitude {get;set;}
		public double Longitude {get;set;}

		public Location(){

		}

		/// <summary>
		/// Takes latitude first and longitude second; swapping them misplaces the point.
		/// </summary>
		public Location(double Lat, double Long){
			this.Latitude = Lat;
			this.Longitude = Long;
		}
	}
}
