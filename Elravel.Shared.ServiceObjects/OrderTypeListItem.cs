namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// Defines components of the order type choice
	/// </summary>
	public class OrderTypeListItem
	{
		/// <summary>
		/// This corresponds to the couple of values in the db (presales, orderentry, etc.)
		/// </summary>
		public int Key { get; set; }

		/// <summary>
		/// The description on the list
		/// </summary>
		public string Desc { get; set; }

		/// <summary>
		/// If inclusive into another list, where did it come from? Orderrangetype (1), or defaultrangeorder (2) or sales representative (3)
		/// </summary>
		public ChoiceInt Source {get;set;}

		/// <summary>
		/// How many things in it?
		/// </summary>
		public int MemberCount {get;set;}

		/// <summary>
		/// Controls whether this order type appears in the graph.
		/// </summary>
		public bool ShowInGraph {get;set;}
	}
}
