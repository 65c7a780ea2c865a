using Elravel.Shared.ServiceObjects;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// The packet associated with the result of the login request
	/// </summary>
	public class DoLoginResult : WebServiceTermResultPacket
	{
		/// <summary>
		/// The name of the company we are logging into
		/// </summary>
		public string CompanyDescription { get; set; }

		/// <summary>
		/// The user name for the current logged in user
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// If set, the company logo of the local client
		/// </summary>
		public BlobReference LoginLogo { get; set; }

		/// <summary>
		/// The value of the idle timeout for all users of this app for this licence
		/// </summary>
		public int IdleTimeoutMinutes { get; set; }

		/// <summary>
		/// Contains the message that a password will expire shortly
		/// </summary>
		public string PasswordWarning { get; set; }

		/// <summary>
		/// If the login details indicate that the user is required to change their password, flag it
		/// The app should prompt for a new password
		/// </summary>
		public bool NeedToChangePassword { get; set; }

		/// <summary>
		/// The password rules to show when the user is prompted for a new password.
		/// </summary>
		public List<ChoiceIntNote> PasswordRules { get; set; }

	}
}
