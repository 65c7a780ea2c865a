namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// For capturing call duration 
	/// </summary>
	public class UpdateCallDurationParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The call length, split into hours and minutes.
		/// </summary>
		public int DiaryitemKey { get; set; }
		public int Hour { get; set; }
		public int Minute { get; set; }
	}
}
