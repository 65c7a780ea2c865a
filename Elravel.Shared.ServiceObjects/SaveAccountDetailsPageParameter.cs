using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Saves the account details page, including its detail pages and visibility checks.
	/// </summary>
	public class SaveAccountDetailsPageParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The name of the account
		/// </summary>
		public string Desc { get; set; }

		/// <summary>
		/// Defines the type of record we are creating-if not zero, return as it exists-shouldn't edit this
		/// </summary>
		public ChoiceInt AccountType { get; set; }

		/// <summary>
		/// Determines whether the account is to be activated
		/// </summary>
		public bool IsActive { get; set; }

		/// <summary>
		/// Define whether to enable order entry for the current account
		/// </summary>
		public bool EnableOrderEntry { get; set; }

		/// <summary>
		/// Gets or sets the login email address.
		/// </summary>
		/// <value>
		/// The login email address.
		/// </value>
		public string LoginEmailAddress { get; set; }

		/// <summary>
		/// Determines whether to Send the Login to child contacts of the current account or not
		/// </summary>
		public bool SendLogin { get; set; }

		/// <summary>
		/// While Accounts Based on MultiCustomer, and the user tries to update the Account Group
		/// while visiting an inactive feeder account
		/// </summary>
		public bool CustSiteUnchecked { get; set; }

		/// <summary>
		/// One entry for each detail page that is being saved.
		/// </summary>
		public List<AccountDetailPage> DetailPages { get; set; }

		/// <summary>
		/// The Current User Key which is used to check the visiblity on Child Accounts
		/// </summary>
		public int UserKeyToCheckForVisibility { get; set; }

		/// <summary>
		/// Tells the server the request came from an app.
		/// </summary>
		public bool IsCalledFromApp { get; set; }

		/// <summary>
		/// A new instance is marked as coming from an app, so callers from anywhere else must set
		/// this flag to false.
		/// </summary>
		public SaveAccountDetailsPageParameter()
		{
			this.IsCalledFromApp = true;
		}
	}
}
