/*
 * Binds UpcomingEvent rows for a list, keeping a ViewHolder in each row's Tag so recycled rows
 * skip both view lookup and handler wiring. The click handlers are attached once per inflated row
 * and read the holder's current UpcomingEvent, which GetView sets last, so they always act on the
 * event the row now shows. Clicks surface through three events. The reminder click also flips the
 * model's flag and updates the icon and label locally. The tune-in text and the banner width are
 * computed once and reused for every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;

using Java.Lang;

using IxsaZo.Android.Fragments;
using IxsaZo.Android.Support;

using IxsaZo.Api;
using IxsaZo.Support;

using IxsaZo.Logging;

using Koush;

namespace IxsaZo.Android.Adapters
{
	public class UpcomingEventListAdapter : ArrayAdapter<UpcomingEvent>
	{
		/// <summary>
		/// Event payload carrying the UpcomingEvent of the row that was clicked.
		/// </summary>
		public class UpcomingEventClickEventArgs : EventArgs
		{
			public UpcomingEventClickEventArgs (UpcomingEvent upcomingEvent)
			{
				UpcomingEvent = upcomingEvent;
			}

			public UpcomingEvent UpcomingEvent { get; private set; }
		}

		/// <summary>
		/// Derives from Java.Lang.Object because View.Tag only accepts Java objects. Views that a
		/// row layout lacks come back null from FindViewById.
		/// </summary>
		private class ViewHolder : Java.Lang.Object
		{
			public TextView ShowTitleTextView { get; set; }
			public TextView TagLineTextView { get; set; }
			public TextView ShowRecurrenceTextView { get; set; }
			public TextView ShowTimeTextView { get; set; }
			public TextView TuneInTextView { get; set; }

			public RelativeLayout ReminderIconRelativeLayout { get; set; }
			public ImageView ReminderIconImageView { get; set; }
			public TextView ReminderLabelTextView { get; set; }

			public RelativeLayout TuneInIconRelativeLayout { get; set; }

			public TextView ChannelNameTextView { get; set; }
			public ImageView ShowArtImageView { get; set; }
			/// <summary>
			/// The event currently bound to this row; the handlers read this property rather than a
			/// captured variable because a row is reused for different events.
			/// </summary>
			public UpcomingEvent UpcomingEvent { get; set; }
		}

		private readonly Logger logger = LogManager.GetLogger (nameof (UpcomingEventListAdapter));

		private readonly ContentFragment fragment;
		private readonly List<UpcomingEvent> items;
		private readonly int layoutId;

		public event EventHandler<UpcomingEventClickEventArgs> EventClicked;
		/// <summary>
		/// Raised only from the tune-in area, which GetView makes visible only while an event is
		/// airing.
		/// </summary>
		public event EventHandler<UpcomingEventClickEventArgs> TuneInClicked;
		/// <summary>
		/// Raised after the reminder flag has already been toggled, so handlers see the new value.
		/// </summary>
		public event EventHandler<UpcomingEventClickEventArgs> RemindMeClicked;

		public UpcomingEventListAdapter (ContentFragment fragment, List<UpcomingEvent> items)
			: base (fragment.Activity, Resource.Layout.UpcomingEventListItemRow, items)
		{
			this.fragment = fragment;
			this.items = items;
			layoutId = Resource.Layout.UpcomingEventListItemRow;
		}

		/// <summary>
		/// Lets a caller supply another row layout. The optional views are null-checked, but the
		/// title, tagline, time and reminder icon views are used unconditionally, so any layout
		/// passed here must contain them.
		/// </summary>
		public UpcomingEventListAdapter (ContentFragment fragment, int layoutId, List<UpcomingEvent> items)
			: base (fragment.Activity, layoutId, items)
		{
			this.fragment = fragment;
			this.layoutId = layoutId;
			this.items = items;
		}

		private SpannableString tuneInSpannable;

		/// <summary>
		/// Built on first use from the fragment's resources and then shared by every row. Only the
		/// play-button label inside the formatted sentence is coloured orange; for example, a
		/// 4-character label found at index 7 is coloured from 7 to 11.
		/// </summary>
		private SpannableString TuneInSpannable
		{
			get
			{
				if (tuneInSpannable != null) return tuneInSpannable;

				// highlight the call to action, but not the rest of the text
				var callToAction = fragment.Resources.GetString (Resource.String.play_button_label);
				var text = fragment.Resources.GetString (Resource.String.upcoming_event_tune_in_to_now_playing, callToAction);
				var highlightStart = text.IndexOf (callToAction, StringComparison.Ordinal);
				var highlightEnd = highlightStart + callToAction.Length;
				tuneInSpannable = new SpannableString (text);
				tuneInSpannable.SetSpan (new ForegroundColorSpan (Util.GetColor (Resource.Color.aa_orange, fragment.Activity)), highlightStart, highlightEnd, SpanTypes.ExclusiveExclusive);
				return tuneInSpannable;
			}
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder subViews = null;
			var view = convertView;
			var upcomingEvent = items[position];

			if (view != null) {
				// A recycled view whose Tag is not a ViewHolder is treated as unusable, and a
				// fresh row is inflated.
				subViews = view.Tag as ViewHolder;
			}

			if (subViews == null) {
				view = fragment.Activity.LayoutInflater.Inflate (layoutId, null);
				subViews = new ViewHolder {
					ShowTitleTextView = view.FindViewById<TextView> (Resource.Id.show_title),
					TagLineTextView = view.FindViewById<TextView> (Resource.Id.tagline),
					ShowRecurrenceTextView = view.FindViewById<TextView> (Resource.Id.recurrence),
					ShowTimeTextView = view.FindViewById<TextView> (Resource.Id.time_range),
					TuneInTextView = view.FindViewById<TextView> (Resource.Id.tune_in_instructions),

					ReminderIconRelativeLayout = view.FindViewById<RelativeLayout> (Resource.Id.reminder_icon_relative_layout),
					ReminderIconImageView = view.FindViewById<ImageView> (Resource.Id.reminder_icon_image_view),
					ReminderLabelTextView = view.FindViewById<TextView> (Resource.Id.reminder_label),

					TuneInIconRelativeLayout = view.FindViewById<RelativeLayout> (Resource.Id.tune_in_icon_relative_layout),

					ChannelNameTextView = view.FindViewById<TextView> (Resource.Id.channel_name),
					ShowArtImageView = view.FindViewById<ImageView> (Resource.Id.channel_image_view)
				};

				// The handlers are attached only when a row is inflated, so recycling a row never
				// stacks duplicate subscriptions.
				view.Click += (sender, args) => {
					if (EventClicked == null) return;
					EventClicked (this, new UpcomingEventClickEventArgs (subViews.UpcomingEvent));
				};

				if (subViews.TuneInIconRelativeLayout != null) {
					subViews.TuneInIconRelativeLayout.Click += (sender, args) => {
						if (TuneInClicked == null) return;
						TuneInClicked (this, new UpcomingEventClickEventArgs (subViews.UpcomingEvent));
					};
				}

				if (subViews.ReminderIconRelativeLayout != null) {
					subViews.ReminderIconRelativeLayout.Click += (sender, args) => {
						// The icon and label are chosen from the flag before it is flipped, so
						// they show the new state. If ReminderEnabled was false, the icon becomes
						// btn_reminder_set and the label reads "reminder is set", then the flag
						// becomes true. The model changes even when nobody subscribes to
						// RemindMeClicked.
						subViews.ReminderIconImageView.SetImageResource (subViews.UpcomingEvent.ReminderEnabled ? Resource.Drawable.btn_reminder_remind_me : Resource.Drawable.btn_reminder_set);
						subViews.ReminderLabelTextView?.SetText (subViews.UpcomingEvent.ReminderEnabled ? Resource.String.upcoming_event_reminder_label_remind_me : Resource.String.upcoming_event_reminder_label_reminder_is_set);
						subViews.UpcomingEvent.ReminderEnabled = !subViews.UpcomingEvent.ReminderEnabled;

						if (RemindMeClicked == null) return;
						RemindMeClicked (this, new UpcomingEventClickEventArgs (subViews.UpcomingEvent));
					};
				}

				view.Tag = subViews;
			}

			subViews.ShowTitleTextView.Text = upcomingEvent.Event.Show.Name;
			subViews.TagLineTextView.Text = upcomingEvent.Event.Show.ArtistsTagline;
			subViews.ShowTimeTextView.Text = upcomingEvent.TimeRange;

			// Every bind sets the icon explicitly so a recycled row does not keep the previous
			// event's reminder state.
			subViews.ReminderIconImageView.SetImageResource (upcomingEvent.ReminderEnabled ? Resource.Drawable.btn_reminder_set : Resource.Drawable.btn_reminder_remind_me);
			if (upcomingEvent.ReminderEnabled) {
				subViews.ReminderIconImageView.SetImageResource (Resource.Drawable.btn_reminder_set);
			}

			if (subViews.ShowRecurrenceTextView != null) {
				subViews.ShowRecurrenceTextView.Text = upcomingEvent.Periodicity;
			}

			if (subViews.TuneInTextView != null) {
				subViews.TuneInTextView.SetText (TuneInSpannable, TextView.BufferType.Spannable);
				// The tune-in sentence is visible only while the event is airing.
				subViews.TuneInTextView.Visibility = upcomingEvent.AiringNow ? ViewStates.Visible : ViewStates.Gone;
			}

			var show = upcomingEvent.Event.Show;
			if (subViews.ChannelNameTextView != null) {
				// Logs the show name and id before the channel label is blanked.
				if (show.Channels == null || show.Channels.Count == 0) {
					logger.Warn ("Show \"{0}\" (id {1}) has no channels", show.Name, show.Id);
					subViews.ChannelNameTextView.Text = string.Empty;
				} else {
					// Only the first channel is shown. With no channels, the name is cleared so a
					// recycled row does not keep the last one.
					subViews.ChannelNameTextView.Text = show.Channels.First ().Name;
				}
			}

			subViews.ReminderLabelTextView?.SetText (upcomingEvent.ReminderEnabled ? Resource.String.upcoming_event_reminder_label_reminder_is_set : Resource.String.upcoming_event_reminder_label_remind_me);

			// Airing events swap the reminder control for the tune-in control, and other events do
			// the reverse. The swap is applied only when the layout has both controls.
			if (subViews.TuneInIconRelativeLayout != null && subViews.ReminderIconRelativeLayout != null) {
				subViews.TuneInIconRelativeLayout.Visibility = upcomingEvent.AiringNow ? ViewStates.Visible : ViewStates.Gone;
				subViews.ReminderIconRelativeLayout.Visibility = upcomingEvent.AiringNow ? ViewStates.Gone : ViewStates.Visible;
			}

			if (subViews.ShowArtImageView != null) {
				// buy a little extra of the banner, so we look good on devices with higher densities
				var uri = IxsaZoAPI.GetProportionallyScaledImageUri (upcomingEvent.PreferredBannerImageUrlTemplate, GetBannerWidth (subViews.ShowArtImageView));
				// UrlImageViewHelper loads the scaled banner URL into the image view, so the image
				// appears once the download completes.
				UrlImageViewHelper.SetUrlDrawable (subViews.ShowArtImageView, uri.AbsoluteUri);
			}

			// Set after all binding so the handlers wired at inflation see this event from now on.
			subViews.UpcomingEvent = upcomingEvent;

			return view;
		}

		/// <summary>
		/// Banner width in pixels; 0 means it has not been computed yet.
		/// </summary>
		private int bannerWidth;

		private int GetBannerWidth (View imageView)
		{
			if (bannerWidth != 0) return bannerWidth;

			var layout = imageView.LayoutParameters;
			var density = fragment.Resources.DisplayMetrics.Density;
			// Multiplies the layout width by the screen density. For example, a width of 320 with
			// density 2.0 gives 640. The value stays cached for the adapter's lifetime, so every
			// row requests the same size.
			bannerWidth = (int) (layout.Width * density);
			return bannerWidth;
		}
	}
}
