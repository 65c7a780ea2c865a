namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object specifies the parameter required for this request
	/// </summary>
	public class GetNewBlobReferenceParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// The kind of file the new blob reference is for.
		/// </summary>
		public int FileType { get; set; }
	}
}
