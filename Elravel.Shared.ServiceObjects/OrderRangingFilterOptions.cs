/*
 * Ranging filter for one column type, with flags for all, core, optional and no-ranging items.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class OrderRangingFilterOptions
	{
		public int ColumnType { get; set; }
		public bool All { get; set; }
		public bool Core { get; set; }
		public bool Optional { get; set; }
		public bool NoRanging { get; set; }
	}
}
