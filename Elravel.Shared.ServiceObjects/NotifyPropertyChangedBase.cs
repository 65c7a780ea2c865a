/*
 * Lets derived classes notify bindings through RaisePropertyChanged with a property name.
 */
using System.ComponentModel;

namespace Elravel.Shared.ServiceObjects
{
	public class NotifyPropertyChangedBase : INotifyPropertyChanged
	{
		/// <summary>
		/// Starts with an empty handler, so invoking it needs no null check when nobody has
		/// subscribed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged = delegate { };
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
