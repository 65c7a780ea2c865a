namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Describes an item to delete from some list
	/// </summary>
	public class KeyedListItemToDelete
	{
		/// <summary>
		/// Key for the item to delete
		/// </summary>
		public int Key { get; set; }

		/// <summary>
		/// Does it have an optionkey value?
		/// </summary>
		public bool OptionFlag { get; set; }

		/// <summary>
		/// If it does, what is the value
		/// </summary>
		public int OptionKey { get; set; }
	}
}
