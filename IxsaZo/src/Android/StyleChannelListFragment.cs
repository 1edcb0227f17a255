/*
 * Shows the channels of one style, chosen by matching StyleKey against the keys of the view
 * model's channel filters. When the view is created, and again whenever the view model reports a
 * ChannelFilters change, it looks up that filter, stores it as the style filter for tuning in, and
 * fills the list from the filter's channels. While the channels list is null, a loading layout is
 * shown instead of the list. StyleKey must be set before the view is created, and the title is
 * carried through the saved state bundle.
 */
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using IxsaZo.Api;
using IxsaZo.Playback;
using IxsaZo.Logging;
using IxsaZo.Android.Support;
using System.ComponentModel;
using Android.OS;

namespace IxsaZo.Android {
  public class StyleChannelListFragment : ChannelListFragment {
    private RelativeLayout loadingRelativeLayout;

    private readonly Logger logger = LogManager.GetLogger("StyleChannelListFragment");

    public StyleChannelListFragment()
      : base(Resource.Layout.channel_collection, "style", "Channels", AudioPlayer.ChannelListContext.All, null) {
    }

    /// <summary>
    /// Write-only from outside; compared with each filter's Key through Equals.
    /// </summary>
    public string StyleKey {
      set;
      private get;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
      base.OnCreateView(inflater, container, savedInstanceState);

      if (savedInstanceState != null) {
        // Restores the title written by OnSaveInstanceState, with "Channels" as the fallback.
        Title = savedInstanceState.GetString("title", "Channels");
      }

      loadingRelativeLayout = (RelativeLayout)FindViewById(Resource.Id.sortableListViewEmptyView);

      ChannelListView.EmptyView = loadingRelativeLayout;

      // Subscribes after the base has created the view model, which is new for each created view.
      ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

      var filter = GetFilter();
      StyleFilter = filter;
      ListContext = AudioPlayer.ChannelListContext.Style;

      // A missing filter leaves the list empty until a later ChannelFilters change supplies it.
      if (filter != null) {
        InitList(filter.Channels);
      }

      return rootView;
    }

    protected override void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
      // Events that arrive while detached from an activity are dropped, and only a ChannelFilters
      // change causes a reload.
      if (Activity == null) {
        return;
      }

      base.ViewModelOnPropertyChanged(sender, e);
      
      if (e.PropertyName != "ChannelFilters") {
        return;
      }

      var filter = GetFilter();
      StyleFilter = filter;
      
      if (filter != null) {
        InitList(filter.Channels);
      }
    }

    /// <summary>
    /// A null channel list means the data is still loading, so the loading layout is shown;
    /// otherwise the list is filled with favorites indicated, which also enables the context menu.
    /// </summary>
    private void InitList(List<IxsaZoAPI.Channel> channels) {
      if (Activity == null) {
        return;
      }

      if (channels == null) {
        ChannelListView.Visibility = ViewStates.Gone;
        loadingRelativeLayout.Visibility = ViewStates.Visible;

      } else {
        loadingRelativeLayout.Visibility = ViewStates.Gone;
        ChannelListView.Visibility = ViewStates.Visible;

        PopulateList(channels, true);
      }
    }

    /// <summary>
    /// Returns null when filters are not loaded yet or when no filter's Key equals StyleKey,
    /// including when StyleKey is null.
    /// </summary>
    private IxsaZoAPI.ChannelFilter GetFilter() {
      if (ViewModel.ChannelFilters == null) {
        logger.Info("GetChannels: Channel filters not loaded yet.");
        return null;
      }

      var activeChannelFilter =
        ViewModel.ChannelFilters.Find(filter => filter.Key.Equals(StyleKey));

      if (activeChannelFilter != null) {
        return activeChannelFilter;
      }

      logger.Warn("GetChannels: Couldn't find channel filter for key {0}", StyleKey);
      return null;
    }

    public override void OnSaveInstanceState(Bundle outState) {
      // The title is stored before the base writes the scroll position.
      outState.PutString("title", Title);
      base.OnSaveInstanceState(outState);
    }
  }
}
