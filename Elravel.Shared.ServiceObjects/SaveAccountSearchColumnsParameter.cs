using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the parameters to save the account search columns
	/// </summary>
	public class SaveAccountSearchColumnsParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Gets or Sets the Visible Fields
		/// </summary>
		public List<FieldColumn> ColumnsToShow { get; set; }

		/// <summary>
		/// Visibility User Filter (Parent = 1 / Child = 2)
		/// </summary>
		public int VisibilityUserKey { get; set; }
	}
}
