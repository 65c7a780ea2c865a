namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object holds the parameters to get ordar template
	/// </summary>
	public class GetFavOrdTemplateParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The order key which needs to get the template for
		/// </summary>
		public int OrderKey { get; set; }

		/// <summary>
		/// if need to combine same product
		/// </summary>
		public bool Combine { get; set; }
	}
}
