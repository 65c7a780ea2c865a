/*
 * Sort flags for one column type; nothing here keeps them mutually exclusive.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class OrderSortOptions
	{
		public bool IsDefault { get; set; }
		public bool IsAscending { get; set; }
		public bool IsDescending { get; set; }	
		public int ColumnType { get; set; }
	}
}
