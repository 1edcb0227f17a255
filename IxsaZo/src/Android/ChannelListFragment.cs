/*
 * Shows a list of channels through a ChannelListAdapter and reacts to taps on its rows: a tap on
 * the info icon opens the channel detail, and any other tap tunes in with this fragment's list
 * context and style filter. When favorites are indicated, a long press opens a context menu that
 * toggles the channel's favorite state and updates that row in place. The scroll position is read
 * in OnPause, written to the state bundle, read back in OnCreateView, and reapplied in OnResume.
 * Subclasses must let OnCreateView create the view model and list view before they call
 * PopulateList.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using IxsaZo.Api;
using IxsaZo.Playback;
using IxsaZo.Android.Support;
using IxsaZo.ViewModels;
using IxsaZo.Logging;
using Android.Content;

namespace IxsaZo.Android {
  public class ChannelListFragment : ContentFragment, IChannelListFragment {
    private const string CachedListIndexKey = "ChannelListFragment.CachedListIndex";
    private const string CachedListTopKey = "ChannelListFragment.CachedListTop";

    /// <summary>
    /// Adapter position of the first visible row, as read in OnPause.
    /// </summary>
    private int cachedListIndex;
    /// <summary>
    /// Pixel offset of that row's top from the list's top padding, usually zero or negative when
    /// the row is partly scrolled off.
    /// </summary>
    private int cachedListTop;
    private ChannelListAdapter channelListAdapter;

    private readonly Logger logger = LogManager.GetLogger("ChannelListFragment");

    /// <summary>
    /// Both constructors differ only in how the title is given; listContext and styleFilter are
    /// later passed to TuneIn when a channel is tapped.
    /// </summary>
    public ChannelListFragment(int layoutId, string key, int titleResourceId,
                               AudioPlayer.ChannelListContext listContext = AudioPlayer.ChannelListContext.All,
                               IxsaZoAPI.ChannelFilter styleFilter = null)
      : base(layoutId, key, titleResourceId) {
      ListContext = listContext;
      StyleFilter = styleFilter;
    }

    public ChannelListFragment(int layoutId, string key, string title,
                               AudioPlayer.ChannelListContext listContext = AudioPlayer.ChannelListContext.All,
                               IxsaZoAPI.ChannelFilter styleFilter = null)
      : base(layoutId, key, title) {
      ListContext = listContext;
      StyleFilter = styleFilter;
    }

    protected ChannelsViewModel ViewModel {
      get;
      set;
    }

    protected ListView ChannelListView {
      get;
      set;
    }

    protected AudioPlayer.ChannelListContext ListContext {
      get;
      set;
    }

    protected IxsaZoAPI.ChannelFilter StyleFilter {
      get;
      set;
    }

    /// <summary>
    /// Only one of the two favorites items is left visible, picked by whether the long-pressed
    /// channel is in FavoriteChannels; a null FavoriteChannels counts as not favorite. The visible
    /// item's title is formatted with the channel name.
    /// </summary>
    public override void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) {
      base.OnCreateContextMenu(menu, v, menuInfo);

      Activity.MenuInflater.Inflate(Resource.Menu.favorites_menu, menu);
      var channel = ChannelFromMenuInfo(menuInfo);
      var isFavorite = ViewModel.FavoriteChannels != null && ViewModel.FavoriteChannels.Contains(channel);
      var addToFavoritesItem = menu.FindItem(Resource.Id.favorites_menu_add);
      var removeFromFavoritesItem = menu.FindItem(Resource.Id.favorites_menu_remove);

      addToFavoritesItem.SetVisible(!isFavorite);
      removeFromFavoritesItem.SetVisible(isFavorite);

      if (isFavorite) {
        removeFromFavoritesItem.SetTitle(Resources.GetString(Resource.String.remove_channel_name_from_favorites, channel.Name));
      } else {
        addToFavoritesItem.SetTitle(Resources.GetString(Resource.String.add_channel_name_to_favorites, channel.Name));
      }
    }

    public override bool OnContextItemSelected(IMenuItem item) {
      var channel = ChannelFromMenuInfo(item.MenuInfo);
      // The state is read before ToggleFavorite runs, so it is the old state, and the indicator
      // and toast below show its opposite; for example, a former favorite gets a hidden indicator
      // and the "removed" message.
      var isFavorite = ViewModel.FavoriteChannels != null && ViewModel.FavoriteChannels.Contains(channel);

      (Activity.Application as Application).App.ToggleFavorite(channel);

      // Only the long-pressed row's indicator is changed, so the adapter is not rebuilt.
      var adapterInfo = ((AdapterView.AdapterContextMenuInfo)item.MenuInfo);
      var favoriteImageView = adapterInfo.TargetView.FindViewById<ImageView>(Resource.Id.channel_item_favorite_indicator);

      favoriteImageView.Visibility = isFavorite ? ViewStates.Gone : ViewStates.Visible;

      var text = Resources.GetString(isFavorite ? Resource.String.channel_removed_from_favorites : Resource.String.channel_added_to_favorites, channel.Name);
      Toast.MakeText(Activity, text, ToastLength.Short).Show();

      // Either menu item leads to the same toggle, since only the item that matches the current
      // state is shown.
      return true;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
      base.OnCreateView(inflater, container, savedInstanceState);

      // A new view model and list reference are made each time the view is created, and subclasses
      // use both after calling this base method.
      ViewModel = new ChannelsViewModel((Activity.Application as Application).App);

      ChannelListView = (ListView)FindViewById(Resource.Id.sortableListView);

      if (savedInstanceState == null) {
        return rootView;
      }

      // If a key is missing, the current field value serves as the default.
      cachedListIndex = savedInstanceState.GetInt(CachedListIndexKey, cachedListIndex);
      cachedListTop = savedInstanceState.GetInt(CachedListTopKey, cachedListTop);

      return rootView;
    }

    public override void OnResume() {
      base.OnResume();

      // Redraws the existing rows so they match the current view model state.
      if (channelListAdapter != null) {
        channelListAdapter.NotifyDataSetChanged();
      }

      if (Activity == null || MainActivity.PlayerStatus == MainActivity.PlayerState.Expanded) {
        return;
      }

      // The position is restored only when both values are non-zero: index 5 with top -20 gives
      // -100 and is restored, while index 0 or top 0 gives 0 and the list is left as it is.
      if (cachedListTop*cachedListIndex == 0) {
        return;
      }

      ChannelListView.SetSelectionFromTop(cachedListIndex, cachedListTop);
    }

    public override void OnPause() {
      base.OnPause();

      cachedListIndex = ChannelListView.FirstVisiblePosition;

      var firstRow = ChannelListView.GetChildAt(0);
      // With Top 4 and PaddingTop 10 this stores -6, which is the top value SetSelectionFromTop
      // takes; an empty list has no child, so 0 is stored.
      cachedListTop = (firstRow == null) ? 0 : (firstRow.Top - ChannelListView.PaddingTop);
    }

    public override void OnSaveInstanceState(Bundle outState) {
      base.OnSaveInstanceState(outState);

      // Saves the values captured by the most recent OnPause.
      outState.PutInt(CachedListIndexKey, cachedListIndex);
      outState.PutInt(CachedListTopKey, cachedListTop);
    }

    /// <summary>
    /// Empty hook that subclasses override and subscribe to the view model's PropertyChanged.
    /// </summary>
    protected virtual void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) { }

    /// <summary>
    /// Each call installs a new adapter and subscribes to it. The context menu is registered only
    /// when favorites are indicated, so favorite toggling is offered only on lists that show the
    /// indicator.
    /// </summary>
    protected void PopulateList(List<IxsaZoAPI.Channel> channels, bool indicateFavorites) {
      channelListAdapter = new ChannelListAdapter(this, channels,
                                                  ViewModel,
                                                  Resource.Layout.channel_list_item,
                                                  indicateFavorites,
                                                  true);
      ChannelListView.Adapter = channelListAdapter;

      channelListAdapter.ChannelClicked += ChannelOnClicked;

      if (indicateFavorites) {
        RegisterForContextMenu(ChannelListView);
      } else {
        UnregisterForContextMenu(ChannelListView);
      }
    }

    private void ChannelOnClicked(object sender, ChannelListAdapter.ChannelClickEventArgs e) {
      if (e.ForInfo) {
        logger.Info("Channel {0} info icon tapped. Navigating to channel detail", e.Channel.Key);
        MainActivity.NavigateTo(new ChannelDetailFragment(e.Channel));

      } else {
        logger.Info("Channel {0} tapped. Tuning in.", e.Channel.Key);
        MainActivity.TuneIn(e.Channel, ListContext, StyleFilter);
      }
    }

    private IxsaZoAPI.Channel ChannelFromMenuInfo(IContextMenuContextMenuInfo info) {
      // The cast throws if the menu info is not an AdapterContextMenuInfo; the position is looked
      // up in the list's current adapter.
      var adapterContextMenuInfo = ((AdapterView.AdapterContextMenuInfo)info);
      var itemPosition = adapterContextMenuInfo.Position;
      return (ChannelListView.Adapter as ChannelListAdapter).GetItem(itemPosition);
    }

    #region IChannelListFragment implementation

    /// <summary>
    /// Explicit interface members that pass on the fragment's own Activity and Resources.
    /// </summary>
    Activity IChannelListFragment.Activity {
      get { return Activity; }
    }

    global::Android.Content.Res.Resources IChannelListFragment.Resources {
      get { return Resources; }
    }

    #endregion
  }
}
