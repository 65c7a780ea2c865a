/*
 * Orderable unit with key, description, code, quantity and a CanUse flag.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class OrderUnit
	{
		public int Key { get; set; }
		public string Desc { get; set; }
		public string Code { get; set; }
		public int Qty { get; set; }
		public bool CanUse { get; set; }
	}
}
