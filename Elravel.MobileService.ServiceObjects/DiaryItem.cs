/*
 * Plain data shapes for diary screens. DiaryListItem pairs a DiaryItemHeader with display strings
 * and with the keys and Location that tie the entry to an account and a trip zone.
 * HeadOfficeRequirement carries a key with an integer state.
 */
using Elravel.Shared.Activity.ServiceObjects;
using Elravel.Shared.ServiceObjects;

namespace Elravel.MobileService.ServiceObjects
{
	public class DiaryListItem
	{
		public DiaryItemHeader Header { get; set; }

		public string Call { get; set; }

		public ExtraFieldItem Extra { get; set; }

		public string Account { get; set; }

		public string Suburb { get; set; }

		public string ToDo { get; set; }

		public int HeldKey { get; set; }

		public int TripZoneKey { get; set; }

		public int AcctKey { get; set; }

		public Location Location { get; set; }
	}

	public class HeadOfficeRequirement
	{
		public int Key { get; set; }

		public int State { get; set; }
	}
}
