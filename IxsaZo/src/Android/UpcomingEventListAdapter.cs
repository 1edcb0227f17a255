/*
 * Binds a list of upcoming events to list rows and turns row taps into three public events.
 * GetView inflates a row only when no recycled view with a ViewHolder in its Tag is available. It
 * then fills the row and attaches fresh click listeners that capture that row's item. Those
 * listeners call OnEventClicked, OnTuneInClicked or OnRemindMeClicked, which raise EventClicked,
 * TuneInClicked or RemindMeClicked. The tune-in text and the banner width are computed once and
 * cached in fields shared by all rows. Several row views are null-checked, so a layout passed to
 * the second constructor may leave them out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Calligraphy;
using Koush;
using Java.Lang;

using IxsaZo;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;

namespace IxsaZo.Android {
    public class UpcomingEventListAdapter : ArrayAdapter<UpcomingEvent> {
        /// <summary>
        /// Supplies the activity used for inflation and the resources used for strings, colors and
        /// display density.
        /// </summary>
        private readonly ContentFragment fragment;
        /// <summary>
        /// Kept so GetView can index the same list that was handed to the base ArrayAdapter.
        /// </summary>
        private readonly List<UpcomingEvent> items;
        private readonly int layoutId;
        /// <summary>
        /// Banner width in pixels; zero means it has not been computed yet (see GetBannerWidth).
        /// </summary>
        private int bannerWidth;
        /// <summary>
        /// Lazily built tune-in text shared by every row; read it through TuneInSpannable.
        /// </summary>
        private SpannableString tuneInSpannable;
        private readonly Logger logger = LogManager.GetLogger("UpcomingEventListAdapter");

        public UpcomingEventListAdapter(ContentFragment fragment, List<UpcomingEvent> items) : base(fragment.Activity, Resource.Layout.UpcomingEventListItemLayout, items) {
            this.fragment = fragment;
            this.items = items;
            layoutId = Resource.Layout.UpcomingEventListItemLayout;
        }

        /// <summary>
        /// Lets a caller supply another row layout; GetView skips any optional view that this
        /// layout does not contain.
        /// </summary>
        public UpcomingEventListAdapter(ContentFragment fragment, int layoutId, List<UpcomingEvent> items) : base(fragment.Activity, layoutId, items) {
            this.fragment = fragment;
            this.layoutId = layoutId;
            this.items = items;
        }

        public event EventHandler<UpcomingEventClickEventArgs> EventClicked;
        public event EventHandler<UpcomingEventClickEventArgs> TuneInClicked;
        public event EventHandler<UpcomingEventClickEventArgs> RemindMeClicked;

        /// <summary>
        /// Caches a row's child views so recycled rows skip the FindViewById lookups; it derives
        /// from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object {
            public TextView ShowTitleTextView { get; set; }
            public TextView TagLineTextView { get; set; }
            public TextView ShowRecurrenceTextView { get; set; }
            public TextView ShowTimeTextView { get; set; }
            public TextView TuneInTextView { get; set; }
            public RelativeLayout ReminderIconRelativeLayout { get; set; }
            public ImageView ReminderIconImageView { get; set; }
            public TextView ReminderLabelTextView { get; set; }
            public RelativeLayout TuneInIconRelativeLayout { get; set; }
            public TextView ChannelNameTextView { get; set;}
            public ImageView ShowArtImageView { get; set; }
        }

        private SpannableString TuneInSpannable {
            get {
                if (tuneInSpannable != null) {
                    return tuneInSpannable;
                }

                // Formats OnAirTuneIn with the TuneIn string, then finds that string inside the
                // result so only it is colored. For example, if the inserted word starts at index
                // 7 and is 7 characters long, the span covers 7 to 14.
                string tuneInString = fragment.Resources.GetString(Resource.String.TuneIn);
                string fullString = fragment.Resources.GetString(Resource.String.OnAirTuneIn, tuneInString);
                int begin = fullString.IndexOf(tuneInString, StringComparison.Ordinal);
                int end = begin + tuneInString.Length;

                tuneInSpannable = new SpannableString(fullString);
                // ExclusiveExclusive means text inserted at either edge of the span does not take
                // on the color.
                tuneInSpannable.SetSpan(new ForegroundColorSpan(fragment.Resources.GetColor(Resource.Color.spectrum_orange)), begin, end, SpanTypes.ExclusiveExclusive);
                return tuneInSpannable;
            }
        }

        /// <summary>
        /// One instance is made per bound view and per tap target, holding the item it was created
        /// for, so a recycled row never reports a previous item.
        /// </summary>
        private class UpcomingEventClickListener : Java.Lang.Object, View.IOnClickListener {
            public enum Target {
                Event,
                TuneIn,
                RemindMe
            }

            private readonly UpcomingEvent upcomingEvent;
            private readonly UpcomingEventListAdapter adapter;
            private readonly Target target;

            public UpcomingEventClickListener(UpcomingEvent upcomingEvent, UpcomingEventListAdapter adapter, Target target) {
                this.upcomingEvent = upcomingEvent;
                this.adapter = adapter;
                this.target = target;
            }

            public void OnClick(View v) {
                switch (target) {
                    case Target.Event:
                        adapter.OnEventClicked(new UpcomingEventClickEventArgs(upcomingEvent));
                        break;
                    case Target.TuneIn:
                        adapter.OnTuneInClicked(new UpcomingEventClickEventArgs(upcomingEvent));
                        break;
                    case Target.RemindMe:
                        // v is the view this listener was set on, the reminder container, so these
                        // lookups search its children.
                        var reminderIconImageView = (ImageView)v.FindViewById (Resource.Id.ReminderIconImageView);
                        var reminderLabelTextView = (TextView)v.FindViewById (Resource.Id.ReminderLabelTextView);

                        // The icon and label are chosen from the state before the toggle below, so
                        // they match the new state. An enabled reminder gets BellOn and the
                        // Reminder label, which is what GetView draws for a disabled one.
                        reminderIconImageView.SetImageResource (upcomingEvent.ReminderEnabled ? Resource.Drawable.OnAirReminderBellOn : Resource.Drawable.OnAirReminderBellOff);
                        if (reminderLabelTextView != null) {
                            reminderLabelTextView.SetText (upcomingEvent.ReminderEnabled ? Resource.String.Reminder : Resource.String.ReminderRemove);
                        }
                        // Toggled before the event is raised so subscribers receive the item with
                        // its new reminder state.
                        upcomingEvent.ReminderEnabled = !upcomingEvent.ReminderEnabled;

                        adapter.OnRemindMeClicked(new UpcomingEventClickEventArgs(upcomingEvent));
                        break;
                }
            }
        }

        /// <summary>
        /// Carries the tapped item to subscribers; the property is set only by the constructor.
        /// </summary>
        public class UpcomingEventClickEventArgs : EventArgs {
            public UpcomingEventClickEventArgs (UpcomingEvent upcomingEvent) {
                UpcomingEvent = upcomingEvent;
            }

            public UpcomingEvent UpcomingEvent {
                get;
                private set;
            }
        }

        /// <summary>
        /// Reuses convertView when its Tag holds a ViewHolder; otherwise it inflates a new row and
        /// tags it with a new holder.
        /// </summary>
        public override View GetView (int position, View convertView, ViewGroup parent) {
            ViewHolder holder = null;
            View view = convertView;
            var item = items [position];

            if (view != null) {
                holder = view.Tag as ViewHolder;
            }

            if (holder == null) {
                // Inflated without a parent, so the new row is not attached to any container here.
                view = fragment.Activity.LayoutInflater.Inflate(layoutId, null);
                holder = new ViewHolder {ShowTitleTextView = (TextView)view.FindViewById (Resource.Id.ShowTitleTextView),
                    TagLineTextView = (TextView)view.FindViewById (Resource.Id.TagLineTextView),
                    ShowRecurrenceTextView = (TextView)view.FindViewById (Resource.Id.ShowRecurrenceTextView),
                    ShowTimeTextView = (TextView) view.FindViewById (Resource.Id.ShowTimeTextView),
                    TuneInTextView = (TextView)view.FindViewById (Resource.Id.TuneInTextView),
                    ReminderIconRelativeLayout = (RelativeLayout) view.FindViewById (Resource.Id.ReminderIconRelativeLayout),
                    ReminderIconImageView = (ImageView) view.FindViewById (Resource.Id.ReminderIconImageView),
                    ReminderLabelTextView = (TextView) view.FindViewById (Resource.Id.ReminderLabelTextView),
                    TuneInIconRelativeLayout = (RelativeLayout) view.FindViewById (Resource.Id.TuneInIconRelativeLayout),
                    ChannelNameTextView = (TextView) view.FindViewById (Resource.Id.ChannelNameTextView),
                    ShowArtImageView = (ImageView)view.FindViewById (Resource.Id.ShowArtImageView)
                };

                // Storing the holder on the view lets a later GetView call skip these lookups when
                // the row is recycled.
                view.Tag = holder;
            }

            holder.ShowTitleTextView.Text = item.Event.Show.Name;
            holder.TagLineTextView.Text = item.Event.Show.ArtistsTagline;
            holder.ShowTimeTextView.Text = item.TimeRange;
            // An enabled reminder shows the BellOff icon and a disabled one shows BellOn, matching
            // the labels set further down.
            holder.ReminderIconImageView.SetImageResource (item.ReminderEnabled ? Resource.Drawable.OnAirReminderBellOff : Resource.Drawable.OnAirReminderBellOn);

            if ( item.ReminderEnabled ) {
                holder.ReminderIconImageView.SetImageResource (Resource.Drawable.OnAirReminderBellOff);
            }

            // New listeners are attached on each bind because a recycled row may now show a
            // different item.
            holder.ReminderIconRelativeLayout.SetOnClickListener (new UpcomingEventClickListener (item, this, UpcomingEventClickListener.Target.RemindMe));
            view.SetOnClickListener (new UpcomingEventClickListener (item, this, UpcomingEventClickListener.Target.Event));
                 

            if (holder.ShowRecurrenceTextView != null) {
                holder.ShowRecurrenceTextView.Text = item.Periodicity;
            }

            if (holder.TuneInTextView != null) {
                holder.TuneInTextView.SetText(TuneInSpannable, TextView.BufferType.Spannable);
                // The tune-in text is shown only while the event is airing now and is removed from
                // the layout otherwise.
                holder.TuneInTextView.Visibility = item.AiringNow ? ViewStates.Visible : ViewStates.Gone;
                holder.TuneInTextView.SetOnClickListener (new UpcomingEventClickListener (item, this, UpcomingEventClickListener.Target.TuneIn));
            }

            var show = item.Event.Show;
            if ( holder.ChannelNameTextView != null ) {
                // With no channels the text is cleared, so a recycled view does not keep the
                // previous row's channel name.
                if (show.Channels == null || show.Channels.Count == 0) {
                    logger.Warn("Show \"{0}\" (id {1}) has no channels", show.Name, show.Id);
                    holder.ChannelNameTextView.Text = string.Empty;
                } else {
                    // Only the first channel's name is shown.
                    holder.ChannelNameTextView.Text = show.Channels.First().Name;
                }
            }
                
            if ( holder.ReminderLabelTextView != null ) {
                holder.ReminderLabelTextView.SetText ( item.ReminderEnabled ? Resource.String.ReminderRemove : Resource.String.Reminder );
            }

            // Both containers must exist. Airing-now rows show the tune-in icon and hide the
            // reminder one, other rows do the reverse, so exactly one is visible.
            if (holder.TuneInIconRelativeLayout != null && holder.ReminderIconRelativeLayout != null) {
                holder.TuneInIconRelativeLayout.Visibility = (item.AiringNow) ? ViewStates.Visible : ViewStates.Gone;
                holder.ReminderIconRelativeLayout.Visibility = (item.AiringNow) ? ViewStates.Gone : ViewStates.Visible;
                holder.TuneInIconRelativeLayout.SetOnClickListener(new UpcomingEventClickListener(item, this, UpcomingEventClickListener.Target.TuneIn));
            }

            if ( holder.ShowArtImageView != null ) {
                // The banner URL template becomes a URI scaled to the cached banner width, which
                // is then loaded into the image view.
                var bannerUri = IxsaZoAPI.GetProportionallyScaledImageUri(item.PreferredBannerImageUrlTemplate, GetBannerWidth(holder.ShowArtImageView));
                UrlImageViewHelper.SetUrlDrawable ( holder.ShowArtImageView, bannerUri.AbsoluteUri );
            }

            return view;
        }

        void OnEventClicked(UpcomingEventClickEventArgs e) {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot lead to a null invocation.
            EventHandler<UpcomingEventListAdapter.UpcomingEventClickEventArgs> handler = EventClicked;
            if (handler != null) {
                handler(this, e);
            }
        }

        void OnTuneInClicked(UpcomingEventClickEventArgs e) {
            EventHandler<UpcomingEventClickEventArgs> handler = TuneInClicked;
            if (handler != null) {
                handler(this, e);
            }
        }

        void OnRemindMeClicked(UpcomingEventClickEventArgs e) {
            EventHandler<UpcomingEventClickEventArgs> handler = RemindMeClicked;
            if (handler != null) {
                handler(this, e);
            }
        }

        /// <summary>
        /// Computes the width once from the first image view it is given and reuses it for every
        /// row.
        /// </summary>
        int GetBannerWidth(View imageView) {
            if (bannerWidth != 0) {
                return bannerWidth;
            }

            var layoutParams = imageView.LayoutParameters;
            var deviceDensity = fragment.Resources.DisplayMetrics.Density;
            // Multiplies the layout width by the display density and truncates the result. For
            // example, a width of 160 at density 1.5 gives 240. A result of zero is not cached, so
            // it is recomputed on the next call.
            bannerWidth = (int)(layoutParams.Width * deviceDensity);

            return bannerWidth;
        }
    }
}
