namespace Elravel.Shared.ServiceObjects
{
	/// <summary>
	/// This object specifies the parameter required for this request
	/// </summary>
	public class FinishedBlobSyncParameter : WebServiceParameterPacket
	{
		/// <summary>
		/// Tells the server whether the synced blob was deleted.
		/// </summary>
		public bool Deleted { get; set; }
	}
}
