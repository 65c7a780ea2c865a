using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// This object represents the serialized format for the parameter packet for the email request packet
    /// </summary>
    public class SendEmailWithContentToAccountParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// senders emails
		/// </summary>
		public List<GenericFieldValue> Emails { get; set; }

		/// <summary>
		/// Comments on the email
		/// </summary>
		public string Comments { get; set; }

		/// <summary>
		/// contentnkeys to fetch
		/// </summary>
		public List<int> ContentKeys { get; set; }

		/// <summary>
		/// The complete email address to send the content to
		/// </summary>
		public string EmailToSendContentTo { get; set; }

		/// <summary>
		/// Represents wether the call went ahead in which content was discussed
		/// </summary>
		public int? WorkItemKey { get; set; }
	}
}
