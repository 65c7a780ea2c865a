/*
 * Request packet pairing a diary item key with a call type key.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class UpdateCallTypeParameter : WebServiceParameterPacket
	{
		public int DiaryitemKey { get; set; }
		public int CallTypeKey { get; set; }
	}
}
