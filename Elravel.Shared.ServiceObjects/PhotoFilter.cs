/*
 * Selectable photo filter entry with type, display order in Dsporder and a Selected flag.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class PhotoFilter
	{
		public int Key { get; set; }
		public string Desc { get; set; }
		public int TypeKey { get; set; }
		public string TypeDesc { get; set; }
		public int Dsporder { get; set; }
		public bool Selected { get; set; }
	}
}
