namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// A Standard listitem with a type 
	/// </summary>
	public class ListItemWithType
	{
		/// <summary>
		/// The unique identifier for the item in context
		/// </summary>
		public int Key { get; set; }

		/// <summary>
		/// If applicable, a sub identifier for this item
		/// </summary>
		public int? SubKey { get; set; }

		/// <summary>
		/// The description for the item at hand
		/// </summary>
		public string Desc { get; set; }

		/// <summary>
		/// The type key for the item at hand
		/// </summary>
		public int TypeKey { get; set; }

		/// <summary>
		/// The type description for the id at hand
		/// </summary>
		public string TypeDesc { get; set; }
	}
}
