namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// A user who holds a valid license
	/// </summary>
    public class LicensedUser
    {
		/// <summary>
		/// The unique identifier of this user
		/// </summary>
        public int UserKey {get;set;}
		/// <summary>
		/// The application license this user has been issued for
		/// </summary>
		public int AppKey {get;set;}
		/// <summary>
		/// The licening company for this user. Must match that in the ClientLicense record
		/// </summary>
		public ChoiceInt Company {get;set;}
		/// <summary>
		/// How many is too many? Becomes disabled beyond these
		/// </summary>
		public int FailedLoginCount {get;set;}
		/// <summary>
		/// Is this user a client user(true) or a Jalnono MIS user(false)
		/// </summary>
		public bool IsAcct {get;set;}
		/// <summary>
		/// The actual login account name for this user
		/// </summary>
		public string UserID {get;set;}
    }
}
