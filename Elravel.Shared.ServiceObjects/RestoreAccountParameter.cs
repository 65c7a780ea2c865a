using System;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the parameters to restore an account which has been deleted
	/// </summary>
	public class RestoreAccountParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Account key which is picked from the deleted accounts page
		/// </summary>
		public int AcctKey { get; set; }

		/// <summary>
		/// Get the Modified date of the Selected Account
		/// </summary>
		public DateTime ModTime { get; set; }
	}
}
