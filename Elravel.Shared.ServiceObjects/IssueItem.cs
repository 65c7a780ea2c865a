/*
 * Plain data holder for one issue: type code, JalnonoField, source column and data, issue text and
 * rows.
 */
namespace Elravel.Shared.ServiceObjects
{
	public class IssueItem
	{
		public int IssueType {get; set;}
		public string JalnonoField { get; set; }
		public string SourceCol { get; set; }
		public string SourceData { get; set; }
		public string Issue { get; set; }
		public string Rows { get; set; }
	}
}
