/*
 * Contract that gives callers a fragment's activity, its resources, and a way to add touch
 * feedback to a view.
 */
using Android.App;
using Android.Content.Res;
using Android.Views;
using IxsaZo;
using IxsaZo.Api;

namespace IxsaZo.Android {
	public interface IChannelListFragment {
		Activity Activity { get; }
		Resources Resources { get; }
		void AddTouchFeedback ( View v );
	}
}
