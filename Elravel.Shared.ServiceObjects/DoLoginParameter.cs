namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// The login request parameters
	/// </summary>
	public class DoLoginParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// This tells the API which DB to look for the specific login data in
		/// </summary>
		public int CompanyKey { get; set; }

		/// <summary>
		/// Client or Org code
		/// </summary>
		public int AppType { get; set; }

		/// <summary>
		/// serviceversion
		/// </summary>
		public string ServiceVersion { get; set; }

		/// <summary>
		/// The specific version number of the app
		/// </summary>
		public string AppVersion { get; set; }

		/// <summary>
		/// This is an encrypted string which is used when authenticating the user
		/// </summary>
		public string LoginData { get; set; }

		/// <summary>
		/// If a user is required to change their password, they need to evaluate the screen again to change their password
		/// This is the way to save that to the DB
		/// </summary>
		public string TheNewPassword { get; set; }

		/// <summary>
		/// The number of hours the device is offset from GMT
		/// </summary>
		public int HourOffset { get; set; }

		/// <summary>
		/// The number of minutes the device is offset from GMT
		/// </summary>
		public int MinuteOffset { get; set; }

		/// <summary>
		/// If true, then we insert this deviceID into the database
		/// </summary>
		public bool ForceDeviceID { get; set; }

		/// <summary>
		/// For nz users, who won't need to change their password, there is no need for this. For portal users
		/// we should urge them to change their passwords intermittently (nag)
		/// </summary>
		public string Email { get; set; }

		/// <summary>
		/// If the user id is not found, we don't want to check the password rules
		/// </summary>
		public bool CheckPasswordRules { get; set; }

		/// <summary>
		/// If this is true then this was called from ASSIST4MIS(Jalnono MgtAccounts APP), if false then it was called from any of app (Rep,site,report)
		/// </summary>
		public bool IsAcctUser { get; set; }
	}
}
