/*
 * Shows upcoming radio show events for one day at a time, with a date pager above the list and an
 * action bar dropdown that picks all events, events on favorite channels, or events with
 * reminders. EventsListViewModel supplies the event arrays. Its property changes (through
 * RefreshEvents) and the pager's date changes both end in FilterEvents. FilterEvents picks the
 * array for the filter, keeps the events starting on the selected local day, binds a new adapter
 * and rebuilds the pager's day range. The filter, date and list scroll position are written into
 * Arguments in OnPause and read back in OnCreateView and OnResume. Handlers are attached in
 * OnResume and detached in OnPause.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Support;
using IxsaZo.Api;
using static IxsaZo.Api.IxsaZoAPI;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.Support;
using IxsaZo.ViewModels;

namespace IxsaZo.Android
{
    public class RadioShowsFragment : ContentFragment, ActionBar.IOnNavigationListener
    {
        /// <summary>
        /// Values match the dropdown positions in filterNavList, so a position can be cast straight
        /// to a filter. The value is saved as an int, and a missing entry reads as 0, which is All.
        /// </summary>
        internal enum EventFilter { All = 0, OnFavoriteChannels, WithPendingNotifications };

        readonly Logger logger = LogManager.GetLogger("RadioShowsFragment");

        /// <summary>
        /// Keys for state saved in the fragment's Arguments bundle, so it survives the view being
        /// torn down and rebuilt.
        /// </summary>
        const string CachedDateKey = "RadioShowsFragment.CachedDate";
        const string CachedFilterKey = "RadioShowsFragment.CachedFilter";
        const string CachedListIndexKey = "RadioShowsFragment.CachedListIndex";
        const string CachedListTopKey = "RadioShowsFragment.CachedListTopKey";

        IxsaZoApplication app;
        EventsListViewModel viewModel;

        EventFilter activeFilter;
        /// <summary>
        /// When set, the next RefreshEvents call only clears the flag and does nothing else.
        /// </summary>
        bool skipNextRefresh;
        List<string> filterNavList;

        //
        // Views
        //
        DatePagerView datePagerView;
        ListView upcomingShowsListView;
        RelativeLayout loadingRelativeLayout;
        RelativeLayout emptyRelativeLayout;
        TextView emptyTextView;

        /// <summary>
        /// Date of the last list FilterEvents built. MinValue means no list has been built yet or a
        /// reload was forced, so the next FilterEvents call always runs.
        /// </summary>
        DateTimeOffset lastFilterDate;

        ActionBar actionBar;

        //
        // Caching
        //
        int cachedListIndex;
        int cachedListTop;
        /// <summary>
        /// Set in OnCreateView so that only the first list built after view creation restores the
        /// saved scroll position. Later lists reset the pager scroll instead.
        /// </summary>
        bool restoreScrollNext;

        /// <summary>
        /// Ensures Arguments exists, so the Get and Put calls in the lifecycle methods never see
        /// null.
        /// </summary>
        public RadioShowsFragment() : base(Resource.Layout.RadioShowsFragment, "radio-shows", Resource.String.RadioShowsFragmentTitle)
        {
            if (Arguments == null)
            {
                Arguments = new Bundle();
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Order must match the EventFilter values, because the selected position is cast to
            // EventFilter.
            filterNavList = new List<string> { Resources.GetString(Resource.String.AllEvents), Resources.GetString(Resource.String.OnMyChannels), Resources.GetString(Resource.String.RemindersSet) };
            lastFilterDate = DateTimeOffset.MinValue;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            app = ((Application)Activity.Application).App;
            actionBar = Activity.ActionBar;

            // intialize ViewModels
            viewModel = new EventsListViewModel(app);

            // views
            datePagerView = ((DatePagerView)FindViewById(Resource.Id.datePagerView));
            upcomingShowsListView = ((ListView)FindViewById(Resource.Id.upcomingShowsListView));
            loadingRelativeLayout = ((RelativeLayout)FindViewById(Resource.Id.LoadingRelativeLayout));
            emptyRelativeLayout = ((RelativeLayout)FindViewById(Resource.Id.emptyRelativeLayout));
            emptyTextView = ((TextView)FindViewById(Resource.Id.emptyTextView));

            // The list shows emptyRelativeLayout itself when its adapter has no rows.
            upcomingShowsListView.EmptyView = emptyRelativeLayout;

            int listHeaderHeight = Resources.GetDimensionPixelSize(Resource.Dimension.transparent_list_header_height);
            var listHeaderSpacerView = new View(Activity) { LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.MatchParent, listHeaderHeight) };
            // An empty header row with the pager's height sits at position 0, so the first event
            // row is not hidden under the date pager. Because of it, list positions are one higher
            // than event indexes.
            upcomingShowsListView.AddHeaderView(listHeaderSpacerView);

            // Estimates how far the list has scrolled in pixels and passes it to the pager in
            // density-independent units.
            upcomingShowsListView.Scroll += (s, e) =>
            {
                View v = upcomingShowsListView.GetChildAt(0);
                if (v == null) return;

                int scrollPosition;
                if (v == listHeaderSpacerView)
                {
                    scrollPosition = -v.Top;
                }
                else
                {
                    // Treats every row above as tall as the first visible one. For example, with a
                    // 120 px header, first visible position 3, Top -10 and Height 200, the result
                    // is 10 + 2*200 + 120 = 530.
                    scrollPosition = -v.Top + (upcomingShowsListView.FirstVisiblePosition - 1) * v.Height + listHeaderHeight;
                }

                // At density 2, the 530 px above becomes 265.
                scrollPosition = (int)(scrollPosition / Resources.DisplayMetrics.Density);
                datePagerView.ScrollPosition = scrollPosition;
            };

            // The current field value is the fallback, so a bundle without these keys leaves the
            // fields as they are.
            cachedListIndex = Arguments.GetInt(CachedListIndexKey, cachedListIndex);
            cachedListTop = Arguments.GetInt(CachedListTopKey, cachedListTop);

            restoreScrollNext = true;

            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            logger.Debug("OnResume");

            // No state is restored and no handlers are attached while the player is expanded.
            if (Activity == null || ((MainActivity)Activity).PlayerStatus == MainActivity.PlayerState.Expanded)
            {
                return;
            }

            // restore saved state
            if (Arguments != null)
            {
                DateTimeOffset activeDate = new DateTimeOffset(DateTime.Today); // default
                var cachedDateString = Arguments.GetString(CachedDateKey);
                if (!string.IsNullOrEmpty(cachedDateString))
                {
                    // The string comes from DateTimeOffset.ToString in OnPause and is parsed back
                    // here.
                    activeDate = DateTimeOffset.Parse(cachedDateString); 
                }

                // A saved MinValue, as well as a missing string, falls back to today's date.
                if (activeDate.Equals(DateTimeOffset.MinValue))
                {
                    activeDate = new DateTimeOffset(DateTime.Today);
                }

                // This is assigned before DatePagerOnPropertyChanged is attached below, so this
                // assignment does not start a filter run through that handler.
                datePagerView.SelectedDate = activeDate;

                activeFilter = (EventFilter)Arguments.GetInt(CachedFilterKey);
            }

            viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            datePagerView.PropertyChanged += DatePagerOnPropertyChanged;

            // actionbar
            SetupMenu();
        }

        void SetupMenu()
        {
            if(Activity == null)
            {
                return;
            }

            // Replaces the title with the list-mode dropdown. OnPause switches the action bar back
            // to standard mode.
            actionBar.SetDisplayShowTitleEnabled(false);
            actionBar.NavigationMode = ActionBarNavigationMode.List;

            var adapter = new ArrayAdapter(Activity, Resource.Layout.DropDownListItem, Resource.Id.simple_spinner_item, filterNavList);
            // The callbacks go to MainActivity, not to this fragment.
            actionBar.SetListNavigationCallbacks(adapter, (MainActivity)Activity);

            actionBar.SetSelectedNavigationItem((int)activeFilter);
        }

        /// <summary>
        /// Only a change to the array behind the active filter triggers a reload. Changes to the
        /// other two arrays are ignored.
        /// </summary>
        void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // a ViewModel published an update, filter or reload events if all events are being displayed
            if ((e.PropertyName == "UpcomingEvents" && activeFilter == EventFilter.All) ||
                (e.PropertyName == "UpcomingEventsOnFavoriteChannels" && activeFilter == EventFilter.OnFavoriteChannels) ||
                (e.PropertyName == "EventsWithPendingNotifications" && activeFilter == EventFilter.WithPendingNotifications))
            {
                RefreshEvents();
            }
        }

        void DatePagerOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName != "SelectedDate")
            {
                return;
            }

            FilterEvents(activeFilter);

            // Announces the weekday name of the new date for accessibility services, formatted
            // with the pager's DateFormatting.
            var announcement = datePagerView.SelectedDate.ToString("dddd", datePagerView.DateFormatting);
            datePagerView.AnnounceForAccessibility(announcement);
        }

        void RefreshEvents()
        {
            // The flag is set in EventOnRemindMeClicked. It absorbs one reload, so toggling a
            // reminder does not rebuild the list when another filter is active.
            if(skipNextRefresh)
            {
                logger.Debug("Skipping refresh events.");
                skipNextRefresh = false;
                return;
            }

            logger.Debug("Refreshing events.");

            // Reset so that other calls to FilterEvents will not 'refresh' when nothing has changed
            lastFilterDate = DateTimeOffset.MinValue;
            FilterEvents(activeFilter);
        }

        /// <summary>
        /// The method is async void, so callers do not wait for it. Its only await is the short
        /// delay before the final pager reset.
        /// </summary>
        async void FilterEvents(EventFilter filter)
        {
            var activeDate = datePagerView.SelectedDate; // the local day, as midnight at offset zero
            // A repeat call with the same date and filter does nothing. This stops pager and
            // dropdown notifications from rebuilding an unchanged list.
            if (lastFilterDate == activeDate && activeFilter == filter)
            {
                return;
            }

            lastFilterDate = activeDate;

            UpcomingEvent[] eventList = null;

            // hide current contents
            upcomingShowsListView.Visibility = ViewStates.Gone;
            emptyRelativeLayout.Visibility = ViewStates.Gone;
            loadingRelativeLayout.Visibility = ViewStates.Visible;

            // check if there is at least 1 event
            bool hasUpcomingEvents = false;

            // The empty text depends on the array. A non-empty array with no events on the
            // selected day gets the "no more" wording, while an empty array gets the "none"
            // wording.
            switch (filter)
            {
                case EventFilter.All:
                    eventList = viewModel.UpcomingEvents;
                    emptyTextView.SetText(Resource.String.RadioShowsNoData);
                    hasUpcomingEvents = eventList != null && eventList.Length > 0;
                    break;

                case EventFilter.OnFavoriteChannels:                
                    eventList = viewModel.UpcomingEventsOnFavoriteChannels;
                    hasUpcomingEvents = eventList != null && eventList.Length > 0;
                    emptyTextView.SetText(hasUpcomingEvents ? Resource.String.NoMoreShowsOnMyChannels : Resource.String.NoShowsOnMyChannels);
                    break;

                case EventFilter.WithPendingNotifications:            
                    eventList = viewModel.EventsWithPendingNotifications;
                    hasUpcomingEvents = eventList != null && eventList.Length > 0;
                    emptyTextView.SetText(hasUpcomingEvents ? Resource.String.NoMoreReminders : Resource.String.NoReminders);
                    break;
            }

            // if there are no events, or no more events on filter show empty text
            if (!hasUpcomingEvents)
            {
                logger.Info("FilterEvents: No upcoming events");

                // if the eventList returned is not null, we loaded an empty list, show empty text
                datePagerView.Visibility = ViewStates.Gone;
                // The early return below skips the date range and scroll code, and the pager stays
                // hidden.
                upcomingShowsListView.Adapter = null;
                upcomingShowsListView.Visibility = ViewStates.Gone;

                // if the eventList returned is null, there is no data, show loading screen
                if (eventList == null)
                {
                    loadingRelativeLayout.Visibility = ViewStates.Visible;
                    emptyRelativeLayout.Visibility = ViewStates.Gone;
                }
                else
                {
                    loadingRelativeLayout.Visibility = ViewStates.Gone;
                    emptyRelativeLayout.Visibility = ViewStates.Visible;
                }

                // activeFilter is updated on this path too, so the next call with the same date
                // and filter returns early.
                activeFilter = filter;
                return;
            }

            datePagerView.Visibility = ViewStates.Visible;

            // filter events
            var filteredEvents = new List<UpcomingEvent>(eventList.Where(
                e => e.Event.StartAt.HasValue && e.Event.StartAt.Value.ToLocalTime().Date == activeDate.Date));

            // update list
            var adapter = new UpcomingEventListAdapter(this, Resource.Layout.UpcomingEventListItem, filteredEvents);
            // All three row events are handled by this fragment. The adapter is rebuilt, and these
            // handlers attached again, on every filter run.
            adapter.EventClicked += EventOnClicked;
            adapter.TuneInClicked += EventOnTuneInClicked;
            adapter.RemindMeClicked += EventOnRemindMeClicked;

            upcomingShowsListView.Visibility = ViewStates.Visible;
            loadingRelativeLayout.Visibility = ViewStates.Gone;
            upcomingShowsListView.Adapter = adapter;
            activeFilter = filter;

            // setup pager
            var startDate = eventList.Where(e => e.Event.StartAt.HasValue).Min(e => e.Event.StartAt.Value).ToLocalTime();
            // The pager range spans the whole array, not just the filtered day, so the user can
            // page to any day that has events.
            var endDate = eventList.Where(e => e.Event.StartAt.HasValue).Max(e => e.Event.StartAt.Value).ToLocalTime();

            // force start date to midnight (12am)
            startDate = new DateTimeOffset(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0, TimeSpan.Zero);

            if (startDate == DateTimeOffset.MinValue || endDate == DateTimeOffset.MinValue)
            {
                logger.Warn("Unable to get a date range from events.");
                return;
            }

            // For example, if the earliest event is on one day and the latest two days later,
            // delta is 2 days and the loop adds three midnight entries.
            var delta = endDate.Date - startDate.Date;
            var dates = new List<DateTimeOffset>();
            for (int i = 0; i <= delta.TotalDays; i++)
            {
                dates.Add(startDate.AddDays(i));
            }

            datePagerView.Dates = dates;

            // Lists built after the first one reset the pager scroll, because they start at the
            // top.
            if(!restoreScrollNext)
            {
                datePagerView.ResetScroll();
                return;
            }

            // restore cached scroll position
            restoreScrollNext = false;
            // The saved position is restored only when both the saved index and the saved top
            // offset are non-zero.
            if(cachedListIndex * cachedListTop == 0)
            {
                return;
            }

            upcomingShowsListView.SetSelectionFromTop(cachedListIndex, cachedListTop);
            // The brief delay lets the list apply the selection before the pager scroll is reset.
            await Task.Delay(TimeSpan.FromMilliseconds(5));

            datePagerView.ResetScroll();
        }

        /// <summary>
        /// Opens the detail screen for the tapped event through MainActivity.
        /// </summary>
        void EventOnClicked(object sender, UpcomingEventListAdapter.UpcomingEventClickEventArgs e)
        {
            ((MainActivity)Activity).NavigateTo(new RadioShowDetailFragment(e.UpcomingEvent.Event));
        }

        void EventOnRemindMeClicked(object sender, UpcomingEventListAdapter.UpcomingEventClickEventArgs e)
        {
            // Ensures the view model's change notification for the reminders array does not reload
            // the list unless the reminders filter is showing.
            skipNextRefresh = (activeFilter != EventFilter.WithPendingNotifications);
            viewModel.ToggleEventReminders(e.UpcomingEvent);
            // The update has set the flag of every row of the show; the rows in place show it.
            ((UpcomingEventListAdapter)sender).NotifyDataSetChanged();
        }

        void EventOnTuneInClicked(object sender, UpcomingEventListAdapter.UpcomingEventClickEventArgs e)
        {
            var eventShow = e.UpcomingEvent.Event.Show;
            // Tunes to the first channel of the show, but only if the application can resolve that
            // channel's Id. A show with no channels is logged and ignored.
            if(eventShow.Channels != null && eventShow.Channels.Count > 0)
            {
                var channel = app.GetChannel(eventShow.Channels.First().Id);
                if(channel != null)
                {
                    MainActivity.TuneIn(channel, AudioPlayer.ChannelListContext.All);
                }
            }
            else
            {
                logger.Warn("Event show doesn't have any channels. Event Id: {0}", e.UpcomingEvent.Event.Id);
            }
        }

        public override bool OnNavigationItemSelected(int itemPosition, long itemId)
        {
            // Position is cast straight to EventFilter, which relies on filterNavList having the
            // same order as the enum.
            FilterEvents((EventFilter)itemPosition);
            return true;
        }

        public override void OnPause()
        {
            base.OnPause();
            Arguments.PutInt(CachedFilterKey, (int)activeFilter);
            // Stored with ToString and read back with DateTimeOffset.Parse in OnResume.
            Arguments.PutString(CachedDateKey, datePagerView.SelectedDate.ToString());
            cachedListIndex = upcomingShowsListView.FirstVisiblePosition;
            View v = upcomingShowsListView.GetChildAt(0);
            // The saved top is measured from inside the list padding, which is the offset
            // SetSelectionFromTop takes when it restores the position. The saved index counts the
            // header spacer as position 0.
            cachedListTop = (v == null) ? 0 : (v.Top - upcomingShowsListView.PaddingTop);

            // save list position
            Arguments.PutInt(CachedListIndexKey, cachedListIndex);
            Arguments.PutInt(CachedListTopKey, cachedListTop);

            // actionbar
            actionBar.SetDisplayShowTitleEnabled(true);
            actionBar.NavigationMode = ActionBarNavigationMode.Standard;

            // Detaches the handlers that OnResume attached, so a paused fragment does not react to
            // view model or pager changes.
            viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            datePagerView.PropertyChanged -= DatePagerOnPropertyChanged;
        }
    }
}
