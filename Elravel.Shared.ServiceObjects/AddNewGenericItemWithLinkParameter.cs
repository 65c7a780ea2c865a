using System;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object specifies the parameter required for this request
	/// </summary>
	public class AddNewGenericItemWithLinkParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Describes the link the new item is created under and the dates it is valid.
		/// </summary>
		public int LinkType { get; set; }

		public int LinkedToKey { get; set; }

		/// <summary>
		/// Null when the link needs no sub key.
		/// </summary>
		public int? LinkedToSubKey { get; set; }

		public DateTime StartDate { get; set; }

		public DateTime EndDate { get; set; }
	}
}
