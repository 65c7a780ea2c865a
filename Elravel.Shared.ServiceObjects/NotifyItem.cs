using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// A notification to the user about something important
    /// </summary>
    public class NotifyItem
    {
		/// <summary>
		/// The unique identifier for the notification
		/// </summary>
		public int Notifykey { get; set; }

		/// <summary>
		/// The type of notification
		/// </summary>
		public int NotifyType {get;set;}

		/// <summary>
		/// Corresponds to the notifytype. If workitem, this is the key
		/// </summary>
		public int LinkKey {get;set;}

		/// <summary>
		/// The datetime of the notification
		/// </summary>
		public DateTime StartTime {get;set;}

		/// <summary>
		/// If nothing in there = always
		/// </summary>
		public DateTime? EndTime {get;set;}

		/// <summary>
		/// Description of the notification
		/// </summary>
		public string Desc {get;set;}

		/// <summary>
		/// The contents / body / message of the notification
		/// </summary>
		public List<ChoiceInt> Body { get; set; }

		/// <summary>
		/// Details item as a string
		/// </summary>
		public string Detail {get;set;}
    }
}
