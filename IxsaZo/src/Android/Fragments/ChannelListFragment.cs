/*
 * Shows a list of channels through a ChannelListAdapter. Tapping a row either opens that channel's
 * detail page or starts playing it and expands the player. When favorites are indicated, a long
 * press opens a context menu that toggles the channel's favorite state. ViewModel is created in
 * OnCreate and disposed in OnDestroy, and subclasses fill the list by calling PopulateList. The
 * scroll position is captured in OnPause, written to the Bundle in OnSaveInstanceState, read back
 * in OnCreateView and reapplied in OnResume.
 */
using System.Collections.Generic;
using System.ComponentModel;
using IxsaZo.Android.Activities;
using IxsaZo.Android.Adapters;
using IxsaZo.Api.IxsaZoAPI;
using IxsaZo.Logging;
using IxsaZo.Playback.AudioPlayer;
using IxsaZo.ViewModels;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace IxsaZo.Android.Fragments
{
    public class ChannelListFragment : ContentFragment, View.IOnCreateContextMenuListener
    {
        const string CachedListIndexKey = "ChannelListFragment.CachedListIndex";
        const string CachedListTopKey = "ChannelListFragment.CachedListTop";

        IxsaZoApplication app;
        /// <summary>
        /// Adapter position of the first visible row, captured in OnPause.
        /// </summary>
        int cachedListIndex;
        /// <summary>
        /// Pixel offset of that row's top edge from the list's top padding, passed as the y
        /// argument of SetSelectionFromTop.
        /// </summary>
        int cachedListTop;
        ChannelListAdapter channelListAdapter;
        readonly Logger logger = LogManager.GetLogger("ChannelListFragment");

        /// <summary>
        /// listContext and styleFilter are not used for display; they are handed to PlayChannel
        /// when a row is tapped.
        /// </summary>
        public ChannelListFragment(int layoutId, string key, ChannelListContext listContext = ChannelListContext.All, ChannelFilter styleFilter = null)
            : base(layoutId, key)
        {
            ListContext = listContext;
            StyleFilter = styleFilter;
        }

        protected ChannelsViewModel ViewModel { get; set; }

        protected ListView ChannelListView { get; set; }

        protected ChannelListContext ListContext { get; set; }

        protected ChannelFilter StyleFilter { get; set; }

        #region Fragment Overrides

        public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo)
        {
            base.OnCreateContextMenu(menu, v, menuInfo);

            Activity.MenuInflater.Inflate(Resource.Menu.channel_list_context, menu);

            var channel = ChannelFromMenuInfo(menuInfo);
            // A null FavoriteChannels counts as not a favorite, so the menu offers "add".
            var isFavorite = ViewModel.FavoriteChannels != null && ViewModel.FavoriteChannels.Contains(channel);

            var removeFavoriteItem = menu.FindItem(Resource.Id.remove_favorite);
            var addFavoriteItem = menu.FindItem(Resource.Id.add_favorite);

            // Exactly one of the two items is shown, and only the shown one gets a title
            // containing the channel name.
            removeFavoriteItem.SetVisible(isFavorite);
            addFavoriteItem.SetVisible(!isFavorite);

            if (isFavorite)
                removeFavoriteItem.SetTitle(Resources.GetString(Resource.String.channel_list_context_remove_favorite_format, channel.Name));
            else
                addFavoriteItem.SetTitle(Resources.GetString(Resource.String.channel_list_context_add_favorite_format, channel.Name));
        }

        public override bool OnContextItemSelected(IMenuItem item)
        {
            var channel = ChannelFromMenuInfo(item.MenuInfo);
            // isFavorite is read before ToggleFavorite runs, so it holds the old state. The
            // indicator and toast below use its inverse. For example, a channel that was a
            // favorite has its indicator hidden and gets the "removed" message.
            var isFavorite = ViewModel.FavoriteChannels != null && ViewModel.FavoriteChannels.Contains(channel);

            ((Application)Activity.Application).App.ToggleFavorite(channel);

            var adapterInfo = (AdapterView.AdapterContextMenuInfo)item.MenuInfo;

            // Updates only the long-pressed row's view in place instead of rebuilding the list.
            var favoriteIndicator = adapterInfo.TargetView.FindViewById<ImageView>(Resource.Id.favorite_indicator);
            favoriteIndicator.Visibility = isFavorite ? ViewStates.Gone : ViewStates.Visible;

            var message = Resources.GetString(isFavorite ? Resource.String.channel_removed_favorites_format : Resource.String.channel_added_favorites_format, channel.Name);
            Toast.MakeText(Activity, message, ToastLength.Short).Show();
            // Only one of the two items is ever visible, so every selection is handled as the
            // toggle.
            return true;
        }

        #endregion
        #region ContentFragment Overrides

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Kept so that ChannelOnClicked can reach the AudioPlayer.
            app = ((Application)Activity.Application).App;
            ViewModel = new ChannelsViewModel(app);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            ViewModel.Dispose();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // Runs before the early return, so ChannelListView is set on both fresh and restored
            // creation.
            ChannelListView = this.FindViewById<ListView>(Resource.Id.channel_list);

            if (savedInstanceState == null)
                return RootView;

            // The current field value is used as the default, so a missing key keeps whatever
            // OnPause last stored.
            cachedListIndex = savedInstanceState.GetInt(CachedListIndexKey, cachedListIndex);
            cachedListTop = savedInstanceState.GetInt(CachedListTopKey, cachedListTop);

            return RootView;
        }

        public override void OnResume()
        {
            base.OnResume();

            // Redraws the existing rows against the current view-model state when the fragment
            // comes back.
            if (channelListAdapter != null)
                channelListAdapter.NotifyDataSetChanged();

            // No scroll restore happens while the player is expanded.
            if (MainActivity.PlayerStatus == MainActivity.PlayerVisibility.Expanded)
                return;

            // The product is zero if either value is zero, so the restore is skipped in both
            // cases. Index 5 with top 0 is skipped, and so is index 0 with top -12.
            if (cachedListTop * cachedListIndex == 0)
                return;

            ChannelListView.SetSelectionFromTop(cachedListIndex, cachedListTop);
        }

        public override void OnPause()
        {
            base.OnPause();

            cachedListIndex = ChannelListView.FirstVisiblePosition;
            var item = ChannelListView.GetChildAt(0);
            // Subtracting the padding makes the offset relative to the content area. A row with
            // Top 8 in a list with 8 px padding gives 0. If the list has no child views, the
            // offset is 0.
            cachedListTop = (item == null) ? 0 : (item.Top - ChannelListView.PaddingTop);
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutInt(CachedListIndexKey, cachedListIndex);
            outState.PutInt(CachedListTopKey, cachedListTop);
        }

        #endregion

        /// <summary>
        /// An empty hook for subclasses; nothing shown here attaches it to the view model.
        /// </summary>
        protected virtual void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected void PopulateList(List<Channel> channels, bool indicateFavorites)
        {
            // A new adapter is built on every call, and the click handler is attached to that new
            // instance.
            channelListAdapter = new ChannelListAdapter(
                this, channels, ViewModel, Resource.Layout.channel_list_item, indicateFavorites, true);

            ChannelListView.Adapter = channelListAdapter;
            channelListAdapter.ChannelClicked += ChannelOnClicked;

            // The favorites context menu is available only for lists that show favorite
            // indicators.
            if (indicateFavorites)
                RegisterForContextMenu(ChannelListView);
            else
                UnregisterForContextMenu(ChannelListView);
        }

        void ChannelOnClicked(object sender, ChannelListAdapter.ChannelClickEventArgs e)
        {
            // Info is set when the info icon was tapped rather than the row itself.
            if (e.Info)
            {
                logger.Info("Channel {0} info icon tapped. Navigating to channel detail", e.Channel.Key);
                MainActivity.NavigateTo(new ChannelDetailFragment(e.Channel));
                return;
            }

            logger.Info("Channel {0} tapped. Tuning in.", e.Channel.Key);
            app.AudioPlayer.PlayChannel(e.Channel, ListContext, StyleFilter);
            MainActivity.AutoExpandPlayer();
        }

        Channel ChannelFromMenuInfo(IContextMenuContextMenuInfo info)
        {
            var adapterInfo = (AdapterView.AdapterContextMenuInfo)info;
            var position = adapterInfo.Position;
            // Assumes the list's adapter is the ChannelListAdapter installed by PopulateList;
            // Position indexes into it.
            return ((ChannelListAdapter)ChannelListView.Adapter).GetItem(position);
        }
    }
}
