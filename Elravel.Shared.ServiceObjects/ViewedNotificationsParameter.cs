using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// General purpose parameter for viewed notifications so the API can flag as viewed or not
	/// </summary>
	public class ViewedNotificationsParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// When was the max last date the user viewed the notifications?
		/// </summary>
		public DateTime ViewTime {get;set;}
		/// <summary>
		/// Optional list of notifications to mark as viewed.
		/// </summary>
		public List<int> Notifications {get;set;}
	}
}
