using System;
using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// A report entry with its category, spec location and who can see it.
	/// </summary>
	public class ReportListItem
	{
		public int Key { get; set; }
		public string Desc { get; set; }
		public string Category { get; set; }
		public string SubCategory { get; set; }
		public string SpecURL { get; set; }
		public bool IsActive { get; set; }
		public bool ExportOnly { get; set; }
        /// <summary>
        /// A true or false flag, not a type code.
        /// </summary>
        public bool VisibilityType { get; set; }
        public int UserNumber { get; set; }
		public string ReportVersion { get; set; }

        /// <summary>
        /// These lists limit visibility to specific users and user types.
        /// </summary>
        public List<int> SelectedUserKeys { get; set; }
        public List<int> SelectedUserTypeKeys { get; set; }

		/// <summary>
		/// A from user to control the order of individual items in a list
		/// </summary>
		public int Index { get; set; }
	}
}
