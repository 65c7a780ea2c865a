/*
 * Parameter packet naming a blob by its integer file type and file key.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class GetReadonlyBlobURLParameter : WebServiceParameterPacket
	{
		public int FileType {get;set;}
		public int FileKey {get;set;}
	}
}
