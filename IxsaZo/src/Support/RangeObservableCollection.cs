/*
 * ObservableCollection that passes collection-change notifications to the base class only while
 * its suppress flag is false.
 */
using System.Collections.ObjectModel;

namespace IxsaZo.Support
{
	public class RangeObservableCollection<T>: ObservableCollection<T>
	{
		private bool suppressNotifications = false;

		protected override void OnCollectionChanged (System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
		{
			// Suppressed changes raise no event and are not queued for later.
			if (!suppressNotifications) {
				base.OnCollectionChanged (args);
			}
		}
	}
}
