/*
 * Shows the channels of one style: it looks up the view model's channel filter whose key equals
 * StyleKey and fills the inherited channel list from it, or shows a loading layout while that
 * filter has no channels yet. Because filters may arrive later, it listens to the view model's
 * PropertyChanged and repeats the lookup whenever ChannelFilters changes; the handler is attached
 * in OnCreateView and detached in OnDestroyView. The title survives recreation through the
 * saved-instance bundle. StyleKey has to be set before OnCreateView runs for the lookup to find a
 * match.
 */
namespace IxsaZo.Android.Fragments
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;

    using IxsaZo.Api;
    using IxsaZo.Logging;
    using IxsaZo.Playback;

    public class StyleChannelListFragment : ChannelListFragment
    {
        private const string TitleKey = "StyleChannelListFragment.Title";

        private RelativeLayout loadingRelativeLayout;

        private readonly Logger logger = LogManager.GetLogger("StyleChannelListFragment");

        /// <summary>
        /// The base starts with the All context; OnCreateView switches ListContext to Style.
        /// </summary>
        public StyleChannelListFragment() : base(Resource.Layout.style, ActivityState.Style, AudioPlayer.ChannelListContext.All, null)
        {
        }

        /// <summary>
        /// Writable from outside but read only here, by GetFilter, which compares it against each
        /// filter's Key.
        /// </summary>
        public string StyleKey { private get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // Restores only on recreation; if the bundle holds no title, the styles activity label
            // is used.
            if (savedInstanceState != null) Title = savedInstanceState.GetString(TitleKey, Resources.GetString(Resource.String.activity_label_styles));

            loadingRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.StyleLoadingLayout);
            // As the list's EmptyView, the loading layout is shown whenever the adapter has no
            // rows.
            ChannelListView.EmptyView = loadingRelativeLayout;

            var filter = GetFilter();

            // StyleFilter is assigned even when the lookup returned null.
            StyleFilter = filter;
            ListContext = AudioPlayer.ChannelListContext.Style;
            // With no filter found the list is left as it is, and ViewModelOnPropertyChanged fills
            // it once ChannelFilters arrives.
            if (filter != null) InitList(filter.Channels);

            ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

            return RootView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            // Pairs with the subscription in OnCreateView: each view creation adds one handler, so
            // each destruction must remove one.
            ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutString(TitleKey, Title);

            base.OnSaveInstanceState(outState);
        }

        protected override void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.ViewModelOnPropertyChanged(sender, e);

            // Other properties are left to the base handler; only a ChannelFilters change re-runs
            // the lookup.
            if (e.PropertyName != "ChannelFilters")
            {
                return;
            }
            
            var filter = GetFilter();
            StyleFilter = filter;
            if (filter != null)
            {
                InitList(filter.Channels);
            }
        }

        private void InitList(List<IxsaZoAPI.Channel> channels)
        {
            // A filter whose Channels is null counts as still loading: the list is hidden and the
            // loading layout shown instead.
            if (channels == null)
            {
                ChannelListView.Visibility = ViewStates.Gone;
                loadingRelativeLayout.Visibility = ViewStates.Visible;
            }
            else
            {
                loadingRelativeLayout.Visibility = ViewStates.Gone;
                ChannelListView.Visibility = ViewStates.Visible;
                PopulateList(channels, true);
            }
        }

        private IxsaZoAPI.ChannelFilter GetFilter()
        {
            // Null ChannelFilters means the filters are not loaded yet, so the callers wait for
            // the ChannelFilters change.
            if (ViewModel.ChannelFilters == null)
            {
                logger.Info("GetChannels: Channel filters not loaded yet.");
                return null;
            }
            
            var channelFilter = ViewModel.ChannelFilters.Find(filter => filter.Key.Equals(StyleKey));
            if (channelFilter != null)
            {
                return channelFilter;
            }
            // Reached when filters are loaded but none has this key; the fragment then keeps
            // whatever the list showed before.
            logger.Warn("GetChannels: Couldn't find channel filter for key {0}", StyleKey);

            return null;
        }
    }
}
