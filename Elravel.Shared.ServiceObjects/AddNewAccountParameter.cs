namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Parameter to add a new account
	/// </summary>
	public class AddNewAccountParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The description for the new account
		/// </summary>
		public string Desc {get;set;}

		/// <summary>
		/// The account type for the new account
		/// </summary>
		public ChoiceInt AccountType {get;set;}
	}
}
