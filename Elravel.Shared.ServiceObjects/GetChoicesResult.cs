using System.Collections.Generic;

namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object represents the serialized format for the Choice
	/// </summary>
	public class GetChoicesResult : WebServiceResultPacket
	{
		/// <summary>
		/// This object holds the list of choices
		/// </summary>
		public List<ChoiceInt> Choices { get; set; }

		/// <summary>
		/// This object holds the hierarchical list of choices
		/// </summary>
		public List<GraphItem> HierarchicalChoices { get; set; }
	}
}
