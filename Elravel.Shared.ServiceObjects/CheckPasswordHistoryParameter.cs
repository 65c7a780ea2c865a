/*
 * Parameter packet carrying one password string for a history check.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class CheckPasswordHistoryParameter : WebServiceParameterPacket
	{
		public string Password { get; set; }
	}
}
