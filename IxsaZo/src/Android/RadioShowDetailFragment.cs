/*
 * Shows the detail screen for one radio show event: banner art, title, a schedule line with the
 * channel name highlighted, reminder controls, and share and tune-in buttons. The constructor
 * stores only the event id in Arguments. OnCreate turns that id back into an EventDetailViewModel.
 * OnCreateView looks up the views and assigns UpcomingEvent, whose setter subscribes to its
 * changes and fills the views. After that, PropertyChanged events from the view model and from the
 * upcoming event redraw the affected views, and are ignored while no Activity is attached. The
 * share intent is rebuilt whenever the view model reports a new EventUriToShare.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;
using Koush;
using IxsaZo.Playback;
using IxsaZo.Tracking;
using IxsaZo.ViewModels;
using Java.Lang;
using Uri = Android.Net.Uri;

namespace IxsaZo.Android {
	public class RadioShowDetailFragment : ContentFragment {
		/// <summary>
		/// Argument key for the event id; OnCreate reads it back with GetInt and passes it to
		/// app.GetEvent.
		/// </summary>
		private const string EventIdKey = "eventId";
		private readonly Logger logger = LogManager.GetLogger ("RadioShowDetailFragment");
		/// <summary>
		/// Captured once from the current culture; used with the "H:mm" pattern, which gives
		/// 24-hour times without a leading zero, such as 9:05 or 21:30.
		/// </summary>
		private readonly DateTimeFormatInfo dateFormatting = CultureInfo.CurrentCulture.DateTimeFormat;
		private IxsaZoApplication app;
		private EventDetailViewModel viewModel;
		private ImageView showArtImageView;
		private TextView showTitleTextView;
		private TextView showDetailTextView;
		private RelativeLayout liveRightNowRelativeLayout;
		private RelativeLayout remindMeRelativeLayout;
		private ImageView remindMeIconImageView;
		private TextView remindMeActionTextView;
		private TextView remindMeTimeTextView;
		private RelativeLayout shareRelativeLayout;
		private RelativeLayout connectRelativeLayout;
		private TextView connectToChannelTextView;
		private TextView showDescriptionTextView;
		private Intent shareIntent;
		/// <summary>
		/// Cached banner width in pixels; 0 means it has not been computed yet.
		/// </summary>
		private int bannerWidth;
		/// <summary>
		/// The object this fragment is subscribed to; it is null from OnDestroyView until the next
		/// OnCreateView.
		/// </summary>
		private UpcomingEvent upcomingEvent;


		/// <summary>
		/// Leaves Arguments unset, so OnCreate returns before building a view model; app comes from
		/// the static application instance.
		/// </summary>
		public RadioShowDetailFragment ()
			: base(Resource.Layout.fragment_radio_show_detail, "radio-show-detail", "Radio Show Detail")
		{
			app = Application.Instance.App;
		}

		/// <summary>
		/// Only the numeric id is kept in Arguments, cast to int to fit PutInt; the show name is
		/// used as the initial title.
		/// </summary>
		public RadioShowDetailFragment (IxsaZoAPI.Event @event)
			: base(Resource.Layout.fragment_radio_show_detail, "radio-show-detail", @event.Show.Name)
		{
			Arguments = new Bundle ();
			Arguments.PutInt (EventIdKey, (int) @event.Id);
		}

		/// <summary>
		/// The setter unhooks the previous object before hooking the new one, so each object
		/// carries at most one handler; assigning the same instance returns early to avoid a second
		/// subscription. Views are filled only while attached to an Activity.
		/// </summary>
		private UpcomingEvent UpcomingEvent {
			set {
				if (value == upcomingEvent) {
					return;
				}

				if (upcomingEvent != null) {
					upcomingEvent.PropertyChanged -= UpcomingEventOnPropertyChanged;
				}

				upcomingEvent = value;
				upcomingEvent.PropertyChanged += UpcomingEventOnPropertyChanged;

				if (Activity == null) {
					return;
				}

				UpdateEventData ();
				UpdateRemindMeState ();
			}
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			if (Arguments == null) {
				return;
			}

			// Replaces the app reference with the one from the hosting Activity's application
			// before the view model is built from it.
			app = ((Application) Activity.Application).App;
			viewModel = new EventDetailViewModel (app, app.GetEvent (Arguments.GetInt (EventIdKey)));
			viewModel.PropertyChanged += ViewModelOnPropertyChanged;

			Title = viewModel.Event.Event.Show.Name;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView (inflater, container, savedInstanceState);

			showArtImageView = (ImageView) FindViewById (Resource.Id.showArt);
			showTitleTextView = (TextView) FindViewById (Resource.Id.showTitle);
			showDetailTextView = (TextView) FindViewById (Resource.Id.showDetail);
			liveRightNowRelativeLayout = (RelativeLayout) FindViewById (Resource.Id.liveRightNow);
			remindMeRelativeLayout = (RelativeLayout) FindViewById (Resource.Id.remindMe);
			remindMeIconImageView = (ImageView) FindViewById (Resource.Id.remindMeIcon);
			remindMeActionTextView = (TextView) FindViewById (Resource.Id.remindMeAction);
			remindMeTimeTextView = (TextView) FindViewById (Resource.Id.remindMeTime);
			shareRelativeLayout = (RelativeLayout) FindViewById (Resource.Id.share);
			connectRelativeLayout = (RelativeLayout) FindViewById (Resource.Id.connect);
			connectToChannelTextView = (TextView) FindViewById (Resource.Id.connectToChannel);
			showDescriptionTextView = (TextView) FindViewById (Resource.Id.showDescription);

			// Lets links inside the HTML description respond to taps.
			showDescriptionTextView.MovementMethod = global::Android.Text.Method.LinkMovementMethod.Instance;

			// Both the live-now row and the connect row tune in; UpdateRemindMeState shows exactly
			// one of them, depending on AiringNow.
			liveRightNowRelativeLayout.Click += ConnectClicked;
			remindMeRelativeLayout.Click += RemindMeClicked;
			shareRelativeLayout.Click += ShareClicked;
			connectRelativeLayout.Click += ConnectClicked;

			AddTouchFeedback (remindMeRelativeLayout);
			AddTouchFeedback (shareRelativeLayout);
			AddTouchFeedback (connectRelativeLayout);

			// This must run after the view lookups above, because the setter writes into those
			// views.
			UpcomingEvent = viewModel.Event;
			UpdateShareIntent ();

			return rootView;
		}

		/// <summary>
		/// The event is let go with the views, so that the views made when the screen comes back from
		/// the back stack are filled too.
		/// </summary>
		public override void OnDestroyView ()
		{
			base.OnDestroyView ();
			// Unhooks the handler so the event no longer drives views that are being destroyed.
			upcomingEvent.PropertyChanged -= UpcomingEventOnPropertyChanged;
			upcomingEvent = null;
		}

		/// <summary>
		/// Computes the width once from the view's layout width times the display density, for
		/// example 320 × 1.5 = 480, and returns the cached value afterwards.
		/// </summary>
		private int GetBannerWidth (View imageView)
		{
			if (bannerWidth != 0) {
				return bannerWidth;
			}

			ViewGroup.LayoutParams layoutParams = imageView.LayoutParameters;
			float pixelDensity = Resources.DisplayMetrics.Density;
			bannerWidth = (int) (layoutParams.Width*pixelDensity);
			return bannerWidth;
		}

		private void ViewModelOnPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			// Handlers do nothing without an Activity, because the updates need Resources and
			// attached views.
			if (Activity == null) {
				return;
			}

			switch (e.PropertyName) {
				case "EventUriToShare":
					UpdateShareIntent ();
					break;
				case "Event":
					UpdateEventData ();
					break;
			}
		}

		private void UpcomingEventOnPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (Activity == null) {
				return;
			}

			switch (e.PropertyName) {
				// All three properties affect both the text block and the reminder controls, so
				// both refreshes run.
				case "AiringNow":
				case "ReminderEnabled":
				case "NextAiring":
					UpdateEventData ();
					UpdateRemindMeState ();
					break;
			}
		}

		private void UpdateEventData ()
		{
			// Without the underlying API event there is nothing to show, and all views keep their
			// current content.
			if (viewModel.Event.Event == null) {
				return;
			}

			// Asks the API for a banner URL scaled to the computed pixel width, then loads it
			// asynchronously into the image view.
			var bannerUri = IxsaZoAPI.GetProportionallyScaledImageUri (viewModel.Event.PreferredBannerImageUrlTemplate, GetBannerWidth (showArtImageView));
			UrlImageViewHelper.SetUrlDrawable (showArtImageView, bannerUri.AbsoluteUri);
			showTitleTextView.SetText (viewModel.Event.Event.Show.Name, TextView.BufferType.Normal);

			if (viewModel.Channel != null) {
				if (viewModel.Event.Event.StartAt.HasValue) {
					var channelName = viewModel.Channel.Name;
					var formattedStartTime = viewModel.Event.Event.StartAt.Value.ToLocalTime ().ToString ("H:mm", dateFormatting);
					// The schedule line combines periodicity, local start time and channel name,
					// and is shown only when both a channel and a start time exist.
					var detailText = Resources.GetString (Resource.String.showDetailOnChannelAtTime, viewModel.Event.Periodicity, formattedStartTime, channelName);
					SpannableStringBuilder styledDetailText = new SpannableStringBuilder (detailText);
					// Finds the first ordinal match of the channel name inside the localized text,
					// so that only that range gets the blue span.
					var channelNameStart = detailText.IndexOf (channelName, StringComparison.Ordinal);
					var colorSpan = new global::Android.Text.Style.ForegroundColorSpan (Resources.GetColor (Resource.Color.dif_light_blue));
					styledDetailText.SetSpan (colorSpan, channelNameStart, channelNameStart + channelName.Length, SpanTypes.ExclusiveExclusive);
					showDetailTextView.SetText (styledDetailText, TextView.BufferType.Spannable);
					// Removing before adding keeps a single click handler across repeated calls.
					showDetailTextView.Click -= ChannelNameClicked;
					showDetailTextView.Click += ChannelNameClicked;
					showDetailTextView.Visibility = ViewStates.Visible;
				} else {
					showDetailTextView.Visibility = ViewStates.Gone;
				}
			} else {
				showDetailTextView.Visibility = ViewStates.Gone;
			}

			// While the show is on air and has no next airing, a generic status replaces the time.
			// Otherwise the next airing is shown with its local start time when known, or as bare
			// text.
			if (viewModel.Event.AiringNow && viewModel.Event.NextAiringEvent == null) {
				remindMeTimeTextView.SetText (Resource.String.shareChannelGenericStatus);
			} else if (viewModel.Event.NextAiringEvent.Event.StartAt.HasValue) {
				var formattedStartTime = viewModel.Event.NextAiringEvent.Event.StartAt.Value.ToLocalTime ().ToString ("H:mm", dateFormatting);
				remindMeTimeTextView.SetText (Resources.GetString (Resource.String.reminderBroadcast, viewModel.Event.NextAiring, formattedStartTime), TextView.BufferType.Normal);
			} else {
				remindMeTimeTextView.SetText (viewModel.Event.NextAiring, TextView.BufferType.Normal);
			}

			if (viewModel.Channel != null) {
				connectToChannelTextView.SetText (Resources.GetString (Resource.String.connectToStation, viewModel.Channel.Name), TextView.BufferType.Normal);
			} else {
				// Without a channel, the connect row is hidden and a warning is logged with the
				// event id.
				logger.Warn ("Event has no channel (event ID {0})", viewModel.Event.Event.Id);
				connectRelativeLayout.Visibility = ViewStates.Gone;
			}

			// Converts the description HTML into styled text; its links work because of the
			// movement method set in OnCreateView.
			showDescriptionTextView.SetText (Html.FromHtml (viewModel.Event.Event.Show.DescriptionHtml), TextView.BufferType.Normal);
		}

		/// <summary>
		/// The icon is remind_me when subscribed and remind_me_blue otherwise. The action text is
		/// on when subscribed, later while airing, and off otherwise.
		/// </summary>
		private void UpdateRemindMeState ()
		{
			var airingNow = viewModel.Event.AiringNow;
			liveRightNowRelativeLayout.Visibility = airingNow ? ViewStates.Visible : ViewStates.Gone;
			connectRelativeLayout.Visibility = airingNow ? ViewStates.Gone : ViewStates.Visible;

			var subscribed = app.EventReminder.IsSubscribedToShow (viewModel.Event.Event.Show);
			remindMeIconImageView.SetImageDrawable (Resources.GetDrawable (subscribed ? Resource.Drawable.remind_me : Resource.Drawable.remind_me_blue));

			if (subscribed) {
				remindMeActionTextView.SetText (Resource.String.remind_me_on);
			} else {
				remindMeActionTextView.SetText (airingNow ? Resource.String.remind_me_later : Resource.String.remind_me_off);
			}
                        
			// Repeats the generic-status override so it still holds after a reminder toggle, which
			// calls only this method.
			if (airingNow && viewModel.Event.NextAiringEvent == null) {
				remindMeTimeTextView.SetText (Resource.String.shareChannelGenericStatus);
			}
		}

		private void UpdateShareIntent ()
		{
			// BuildShareObject is passed as a callback that ShareUtil calls with a network name;
			// the resulting intent is kept for ShareClicked.
			shareIntent = ShareUtil.BuildShareIntents (BuildShareObject, Activity);
		}

		private void ChannelNameClicked (object sender, EventArgs e)
		{
			((MainActivity) Activity).NavigateTo (new ChannelDetailFragment (viewModel.Channel));
		}

		private void RemindMeClicked (object sender, EventArgs e)
		{
			// Refreshes right after toggling, without waiting for a change notification.
			viewModel.ToggleEventReminders ();
			UpdateRemindMeState ();
		}

		private void ShareClicked (object sender, EventArgs e)
		{
			StartActivity (Intent.CreateChooser (shareIntent, Resources.GetText (Resource.String.shareShow)));
		}

		private void ConnectClicked(object sender, EventArgs e) {
			if (viewModel.Channel != null) {
				// Looks the channel up again through app by id; if it is not found, the tap does
				// nothing.
				var channel = app.GetChannel (viewModel.Channel.Id);
				if (channel != null) {
					MainActivity.TuneIn (channel, AudioPlayer.ChannelListContext.All);
				}
			}
		}

		private ShareUtil.ShareObject BuildShareObject (string networkName) {
			// Without a channel there is no share content, and null is returned to ShareUtil.
			if (viewModel.Channel == null) {
				return null;
			}

			// The body is the localized message, a blank line, and then the absolute share URI.
			var body = Resources.GetString (Resource.String.shareShowBody, viewModel.Event.Event.Show.Name, viewModel.Channel.Name, networkName) + "\n\n" + viewModel.EventUriToShare.AbsoluteUri;
			var subject = Resources.GetString(Resource.String.shareShowSubject, viewModel.Event.Event.Show.Name, "Digitally Imported");
			return new ShareUtil.ShareObject (body, subject);
		}
	}
}
