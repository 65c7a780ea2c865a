namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object specifies the parameter required
	/// </summary>
	public class ResetPasswordParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The UserID who wishes to reset their password
		/// </summary>
		public string UserID { get; set; }

		/// <summary>
		/// The CompanyID who wishes to reset their password
		/// </summary>
		public string CompanyID { get; set; }
	}
}
