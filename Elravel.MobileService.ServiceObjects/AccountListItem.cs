/*
 * Data carriers for account lists. AccountGroupFilter holds one group filter entry with a
 * selection flag. AccountListItem holds one account row, and only its Selected property raises a
 * change notification through NotifyPropertyChangedBase, so a bound view reacts when selection
 * toggles but not when any other field is reassigned.
 */
using Elravel.Shared.ServiceObjects;

namespace Elravel.MobileService.ServiceObjects
{
	public class AccountGroupFilter
	{
		public int AcctGrpKey { get; set; }

		public string GrpDesc { get; set; }

		public string LevDesc { get; set; }

		public string Color { get; set; }

		public bool IsSelected { get; set; }
	}

	public class AccountListItem : NotifyPropertyChangedBase
	{
		private bool selected;

		public int Key { get; set; }

		public string Name { get; set; }

		public string Suburb { get; set; }

		public int? TodaysCall { get; set; }

		public bool MyCall { get; set; }

		public string TodaysCallType { get; set; }

		public bool TodaysStatus { get; set; }

		public int CoverageType { get; set; }

		public string Availability { get; set; }

		public string ExtraSub { get; set; }

		public ExtraFieldItem Extra1 { get; set; }

		public ExtraFieldItem Extra2 { get; set; }

		public ExtraFieldItem Extra3 { get; set; }

		public Location AcctLocation { get; set; }

		public string Color { get; set; }

		/// <summary>
		/// The setter stores the value and then raises the notification under the literal name
		/// "Selected", so renaming the property means changing that string too. There is no
		/// equality check, so the notification fires even when the value does not change.
		/// </summary>
		public bool Selected
		{
			get
			{
				return this.selected;
			}
			set
			{
				this.selected = value;
				this.RaisePropertyChanged("Selected");
			}
		}
	}
}
