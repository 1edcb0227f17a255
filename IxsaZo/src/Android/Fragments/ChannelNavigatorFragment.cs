/*
 * Drives a channel browser with three tabs (favorites, all channels, styles), each showing its own
 * list from the shared view model. SetMode tears down the active mode's views through UnsetMode,
 * then builds the new one. View model change notifications rebuild only the mode that is currently
 * active. Favorites editing swaps the normal list for a drag-sortable list over a working copy,
 * which is written back to the view model on each drop, on each removal and when editing stops.
 * The active mode and the styles list scroll position are cached in OnPause, saved to the bundle,
 * and restored in OnCreateView and OnResume.
 */
using System;
using System.Collections.Generic;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Support.Design.Widget;
using Android.Widget;
using IxsaZo.Api.IxsaZoAPI;
using IxsaZo.Android.Activities;
using IxsaZo.Android.Adapters;
using IxsaZo.Android.Support;
using IxsaZo.Android.Views;
using IxsaZo.Logging;
using IxsaZo.Playback;
using Object = Java.Lang.Object;
using TabLayout = Android.Support.Design.Widget.TabLayout;

namespace IxsaZo.Android.Fragments
{
    /// <summary>
    /// ChannelListView, ViewModel, PopulateList, ListContext, FindViewById and RootView are not
    /// declared here and come from the base class.
    /// </summary>
    public class ChannelNavigatorFragment : ChannelListFragment
    {
        /// <summary>
        /// These strings are the keys in tabDictionary, the values stored in activeMode and
        /// cachedMode, and the cases matched by SetMode, UnsetMode and GetLabelResource.
        /// </summary>
        private const string ModeFavorites = "Mode.Favorites";
        private const string ModeAllChannels = "Mode.AllChannels";
        private const string ModeStyles = "Mode.Styles";

        /// <summary>
        /// Compared with &lt;= in RefreshFavorites, so a gap of exactly 10 seconds is still
        /// skipped.
        /// </summary>
        private const int MinSecondsBetweenFavoritesRefresh = 10;

        private const string CachedModeKey = "ChannelNavigatorFragment.CachedMode";
        private const string CachedStyleListIndexKey = "ChannelNavigatorFragment.CachedStyleListIndex";
        private const string CachedStyleListTopKey = "ChannelNavigatorFragment.CachedStyleListTop";

        readonly Logger logger = LogManager.GetLogger("ChannelNavigatorFragment");

        /// <summary>
        /// Set by any TabSelected event; once true, an empty favorites list no longer redirects to
        /// all channels.
        /// </summary>
        private bool hasSwitchedTabs;

        /// <summary>
        /// Filled in OnPause and from the saved bundle; read in OnResume and OnSaveInstanceState.
        /// </summary>
        private string cachedMode;
        private int cachedStyleListIndex;
        private int cachedStyleListTop;

        /// <summary>
        /// Null until the first SetMode after a view is created; UnsetMode(null) matches no case.
        /// </summary>
        private string activeMode;

        private RelativeLayout loadingRelativeLayout;
        private RelativeLayout noFavoritesRelativeLayout;
        private ListView styleListView;
        private SortableListView manageFavoritesListView;

        private IMenu actionBarMenu;
        private IMenuItem editFavoritesMenuItem;
        private TabLayout tabLayout;
        private readonly Dictionary<String, TabLayout.Tab> tabDictionary = new Dictionary<String, TabLayout.Tab>();

        /// <summary>
        /// Working copy used while editing; this same list instance is assigned to
        /// ViewModel.FavoriteChannels on each write-back.
        /// </summary>
        private List<Channel> favorites;
        private ChannelListAdapter favoritesListAdapter;
        /// <summary>
        /// Seconds since IxsaZoAPI.UnixEpoch at the last refresh that actually ran; zero before any
        /// refresh.
        /// </summary>
        private double lastFavoritesRefresh;

        private TextView accessibilityTextView;

        private bool editingFavorites;

        public ChannelNavigatorFragment()
            : base(
                Resource.Layout.channel_navigator_layout, "channels", AudioPlayer.ChannelListContext.All)
        { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetHasOptionsMenu(true);

            Title = Resources.GetString(Resource.String.channels);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base call must come first, because FindViewById and RootView below depend on the
            // inflated layout.
            base.OnCreateView(inflater, container, savedInstanceState);

            // Cleared so the first SetMode on this new view has nothing left over to tear down.
            activeMode = null;

            tabLayout = FindViewById<TabLayout>(Resource.Id.tablayout);
            loadingRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.channels_loading_layout);
            noFavoritesRelativeLayout = FindViewById<RelativeLayout>(Resource.Id.channels_no_favorites_layout);
            manageFavoritesListView = FindViewById<SortableListView>(Resource.Id.manage_favorites_list_view);
            styleListView = FindViewById<ListView>(Resource.Id.channels_styles_list_view);
            accessibilityTextView = FindViewById<TextView>(Resource.Id.accessibility_announcement_textview);

            // Both lists show the loading layout until they have items; favorites mode may swap
            // this for the no-favorites layout.
            styleListView.EmptyView = loadingRelativeLayout;
            ChannelListView.EmptyView = loadingRelativeLayout;

            // The TabLayout is made visible in OnMeasure but would sometimes fail
            // to show, so synchronously force it here.
            tabLayout.Visibility = ViewStates.Visible;

            manageFavoritesListView.ViewDragStarting += FavoriteOnViewDragStarting;
            manageFavoritesListView.ViewDragStarted += FavoriteOnViewDragStarted;
            manageFavoritesListView.ItemDropped += FavoriteOnItemDropped;
            manageFavoritesListView.ItemRemoved += FavoriteOnItemRemoved;

            // Tab order is favorites, all channels, styles. CreateTab adds each mode to
            // tabDictionary, whose Add throws on a duplicate key, so OnDestroyView must clear it
            // before the view is recreated.
            tabLayout.AddTab(CreateTab(ModeFavorites));
            tabLayout.AddTab(CreateTab(ModeAllChannels));
            tabLayout.AddTab(CreateTab(ModeStyles));

            // Unsubscribed in OnDestroyView, so each view lifetime holds exactly one subscription.
            ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

            if (savedInstanceState != null)
            {
                // The current field values are the defaults, so a missing key leaves that field
                // unchanged.
                cachedMode = savedInstanceState.GetString(CachedModeKey, cachedMode);
                cachedStyleListIndex = savedInstanceState.GetInt(CachedStyleListIndexKey, cachedStyleListIndex);
                cachedStyleListTop = savedInstanceState.GetInt(CachedStyleListTopKey, cachedStyleListTop);
            }

            return RootView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            // Pairs with the tab creation in OnCreateView, so a recreated view starts from an
            // empty TabLayout and dictionary.
            tabLayout.RemoveAllTabs();
            tabDictionary.Clear();

            if (editingFavorites)
            {
                // Ends editing, which writes the working copy back to the view model.
                StopFavoritesEditing();
            }

            ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;
        }

        public override void OnResume()
        {
            try
            {
                // In this early return the finally block still calls base.OnResume, but
                // TabSelected is not subscribed, so tab taps do not change mode until a later
                // resume gets past this check.
                if (MainActivity.PlayerStatus == MainActivity.PlayerVisibility.Expanded)
                {
                    // no need to redraw anything, the fragment has not been collapsed yet
                    return;
                }

                RefreshFavorites();

                // Falls back to favorites when nothing was cached, including when OnPause cached a
                // null activeMode.
                var modeToChange = cachedMode ?? ModeFavorites;

                // The tab is selected before TabSelected is subscribed, so this programmatic
                // selection does not run TabLayoutOnTabSelected and does not set hasSwitchedTabs.
                SetMode(modeToChange, true);

                tabLayout.TabSelected += TabLayoutOnTabSelected;

                // The product is nonzero only when both values are nonzero. Index 5 with top -12
                // gives -60 and restores; index 5 with top 0, or index 0 with any top, gives 0 and
                // does not.
                var hasSavedScrollPosition = (cachedStyleListIndex * cachedStyleListTop) != 0;

                if (hasSavedScrollPosition)
                {
                    if (modeToChange == ModeStyles)
                    {
                        styleListView.SetSelectionFromTop(cachedStyleListIndex, cachedStyleListTop);
                    }
                }
            }
            finally
            {
                base.OnResume();
            }
        }

        public override void OnPause()
        {
            base.OnPause();

            // May be null if no mode was ever set; OnResume then falls back to favorites.
            cachedMode = activeMode;
            cachedStyleListIndex = styleListView.FirstVisiblePosition;
            var v = styleListView.GetChildAt(0);
            // Offset of the first visible row from the list's top padding. A row at Top 8 with
            // PaddingTop 20 gives -12, meaning 12 pixels are scrolled out of view;
            // SetSelectionFromTop takes this same form.
            cachedStyleListTop = (v == null) ? 0 : (v.Top - styleListView.PaddingTop);

            // Paired with the subscription in OnResume.
            tabLayout.TabSelected -= TabLayoutOnTabSelected;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Saves the values cached by the last OnPause, not the live view state.
            outState.PutString(CachedModeKey, cachedMode);
            outState.PutInt(CachedStyleListIndexKey, cachedStyleListIndex);
            outState.PutInt(CachedStyleListTopKey, cachedStyleListTop);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            actionBarMenu = menu;

            inflater.Inflate(Resource.Menu.manage_favorites_menu, actionBarMenu);
            // Looked up after inflating; it stays null until this runs, which is why several later
            // calls use ?. on it.
            editFavoritesMenuItem = actionBarMenu.FindItem(Resource.Id.menu_action_edit_favorites);

            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The method returns false for every item, including the edit item it handles.
            base.OnOptionsItemSelected(item);

            if (item != editFavoritesMenuItem) return false;

            // The one menu item toggles editing on and off; only entering edit mode makes an
            // accessibility announcement.
            if (editingFavorites)
            {
                StopFavoritesEditing();
            }
            else
            {
                StartFavoritesEditing();
                accessibilityTextView.AnnounceForAccessibility(GetString(Resource.String.accessiblity_channels_view_changed));
            }

            return false;
        }

        protected override void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.ViewModelOnPropertyChanged(sender, e);

            // Each case rebuilds its layout only when the new data is non-null and its mode is the
            // active one; changes to other modes are picked up later by SetMode.
            switch (e.PropertyName)
            {
                case "FavoriteChannels":
                    if (ViewModel.FavoriteChannels == null || activeMode != ModeFavorites) break;

                    if (editingFavorites)
                    {
                        // Rebuilds the working copy and sortable adapter from the new favorites
                        // list.
                        StartFavoritesEditing();
                    }
                    else
                    {
                        // editingFavorites is false here, so the StopFavoritesEditing inside
                        // DestroyFavoritesLayout only resets the menu item and hides the sortable
                        // list before the rebuild.
                        DestroyFavoritesLayout();
                        InitFavoritesLayout();
                    }
                    break;

                case "AllChannels":
                    if (ViewModel.AllChannels == null || activeMode != ModeAllChannels) break;
                    InitAllChannelsLayout();
                    break;

                case "ChannelFilters":
                    if (ViewModel.ChannelFilters == null || activeMode != ModeStyles) break;
                    InitStylesLayout();
                    break;
            }
        }

        /// <summary>
        /// Java.Lang.Object subclass so that a C# mode string can be stored as a tab tag.
        /// </summary>
        private class ModeWrapper : Object
        {
            public string Mode { get; set; }
        }

        /// <summary>
        /// Returns 0 for an unrecognised mode; CreateTab only passes the three constants.
        /// </summary>
        private static int GetLabelResource(string listMode)
        {
            switch (listMode)
            {
                case ModeFavorites: return Resource.String.favorites;
                case ModeAllChannels: return Resource.String.all_channels;
                case ModeStyles: return Resource.String.styles;
            }

            return 0;
        }

        private void TabLayoutOnTabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            hasSwitchedTabs = true;

            // The cast relies on every tab's tag being the ModeWrapper set in CreateTab.
            SetMode(((ModeWrapper) e.Tab.Tag).Mode);
        }

        private void FavoriteOnViewDragStarting(object sender, SortableListView.ViewDragEventArgs e)
        {
            var dragHandle = e.View.FindViewById<ImageView>(Resource.Id.channel_drag_handle);

            // While a drag is starting, the row gets a saddlebrown background and the inverted
            // handle icon; FavoriteOnViewDragStarted returns it to palepink with the normal icon.
            e.View.SetBackgroundColor(Util.GetColor(Resource.Color.saddlebrown, Activity));
            dragHandle.SetImageResource(Resource.Drawable.ic_dragger_inverted);
        }

        private void FavoriteOnViewDragStarted(object sender, SortableListView.ViewDragEventArgs e)
        {
            var dragHandle = e.View.FindViewById<ImageView>(Resource.Id.channel_drag_handle);

            e.View.SetBackgroundColor(Util.GetColor(Resource.Color.palepink, Activity));
            dragHandle.SetImageResource(Resource.Drawable.ic_dragger);
        }

        private void FavoriteOnItemDropped(object sender, SortableListView.ItemDragEventArgs e)
        {
            // The channel is read before removal, and ToIndex is applied to the shortened list.
            // With [A,B,C], from 0 to 2: removing A gives [B,C], and inserting at 2 gives [B,C,A].
            var channel = favorites[e.FromIndex];

            logger.Info("Moving favorite \"{0}\" to position {1}", channel.Name, e.ToIndex);
            favorites.Remove(channel);
            favorites.Insert(e.ToIndex, channel);

            // The adapter is moved in the same way, so its rows stay in the same order as the
            // working copy.
            favoritesListAdapter.Remove(channel);
            favoritesListAdapter.Insert(channel, e.ToIndex);

            ViewModel.FavoriteChannels = favorites;
        }

        private void FavoriteOnItemRemoved(object sender, SortableListView.ItemRemoveEventArgs e)
        {
            // Index refers to the working copy. The adapter is taken from the list view, which
            // while editing is favoritesListAdapter.
            var channel = favorites[e.Index];
            var adapter = (ChannelListAdapter) manageFavoritesListView.Adapter;

            adapter.Remove(channel);
            favorites.Remove(channel);
            ViewModel.FavoriteChannels = favorites;
        }

        #region StyleListAdapter

        /// <summary>
        /// Binds ChannelFilter rows as a name plus a channel count, and forwards row taps through
        /// its StyleClicked event.
        /// </summary>
        private class StyleListAdapter : ArrayAdapter<ChannelFilter>
        {
            private readonly ChannelNavigatorFragment fragment;
            private readonly List<ChannelFilter> items;

            public StyleListAdapter(ChannelNavigatorFragment fragment, List<ChannelFilter> items)
                : base(fragment.Activity, Resource.Layout.browse_style_item, items)
            {
                this.fragment = fragment;
                this.items = items;
            }

            #region Events

            public event EventHandler<StyleClickEventArgs> StyleClicked;

            #endregion Events

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                ViewHolder viewHolder = null;
                var rowView = convertView;

                var style = items[position];

                // Reuses a recycled row only when its Tag holds a ViewHolder; otherwise it
                // inflates a fresh row.
                if (rowView != null)
                {
                    viewHolder = rowView.Tag as ViewHolder;
                }

                if (viewHolder == null)
                {
                    // Inflated with a null parent; the holder stored in Tag lets later binds skip
                    // the FindViewById lookups.
                    rowView = fragment.Activity.LayoutInflater.Inflate(Resource.Layout.browse_style_item, null);

                    viewHolder = new ViewHolder
                    {
                        StyleNameTextView = rowView.FindViewById<TextView>(Resource.Id.styleNameTextView),
                        StyleChannelCountTextView = rowView.FindViewById<TextView>(Resource.Id.styleChannelCountTextView)
                    };

                    rowView.Tag = viewHolder;
                }

                viewHolder.StyleNameTextView.Text = style.Name;
                // A filter with 12 channels shows "(12)".
                viewHolder.StyleChannelCountTextView.Text = "(" + style.Channels.Count + ")";

                // A new listener is attached on every bind, so a recycled row always reports the
                // style it currently shows.
                rowView.SetOnClickListener(new StyleClickListener(style, this));

                return rowView;
            }

            private void OnStyleClicked(StyleClickEventArgs e)
            {
                // Called from the nested StyleClickListener, which as a nested class can reach
                // this private method.
                StyleClicked?.Invoke(this, e);
            }

            public class StyleClickEventArgs : EventArgs
            {
                public StyleClickEventArgs(ChannelFilter style)
                {
                    Style = style;
                }

                public ChannelFilter Style { get; }
            }

            /// <summary>
            /// Derives from Java.Lang.Object so it can serve as an Android click listener.
            /// </summary>
            private class StyleClickListener : Object, View.IOnClickListener
            {
                private readonly ChannelFilter style;
                private readonly StyleListAdapter adapter;

                public StyleClickListener(ChannelFilter style, StyleListAdapter adapter)
                {
                    this.style = style;
                    this.adapter = adapter;
                }

                public void OnClick(View v)
                {
                    adapter.OnStyleClicked(new StyleClickEventArgs(style));
                }
            }

            private class ViewHolder : Object
            {
                public TextView StyleNameTextView { get; set; }
                public TextView StyleChannelCountTextView { get; set; }
            }
        }

        #endregion StyleListAdapter

        private void StyleOnClicked(object sender, StyleListAdapter.StyleClickEventArgs e)
        {
            var style = e.Style;

            logger.Info("Style {0} tapped, navigating to StyleChannelListFragment.", style.Key);
            // Passes the style's name and key to the new fragment; the cast requires the host
            // activity to be MainActivity.
            var fragment = new StyleChannelListFragment {Title = style.Name, StyleKey = style.Key};
            ((MainActivity) Activity).NavigateTo(fragment);
        }

        private TabLayout.Tab CreateTab(string listMode)
        {
            // The label comes from GetLabelResource. The dictionary Add throws if the mode is
            // already registered, so each mode is created once per view.
            var tab = tabLayout.NewTab().SetText(GetLabelResource(listMode));
            tabDictionary.Add(listMode, tab);

            tab.SetTag(new ModeWrapper {Mode = listMode});

            return tab;
        }

        private void SetMode(string newMode)
        {
            logger.Info("SetMode: [{0}]", newMode);

            // The old mode is always torn down, even when newMode equals it, so reselecting a mode
            // rebuilds its layout. An unrecognised mode is stored but builds nothing.
            UnsetMode(activeMode);
            activeMode = newMode;

            switch (newMode)
            {
                case ModeFavorites:
                    InitFavoritesLayout();
                    break;

                case ModeAllChannels:
                    InitAllChannelsLayout();
                    break;

                case ModeStyles:
                    InitStylesLayout();
                    break;
            }
        }

        private void SetMode(string newMode, bool selectTab)
        {
            // Modes missing from tabDictionary skip tab selection but are still set.
            if (selectTab && tabDictionary.TryGetValue(newMode, out TabLayout.Tab newTab))
            {
                newTab.Select();
            }

            SetMode(newMode);
        }

        private void UnsetMode(string mode)
        {
            switch (mode)
            {
                case ModeFavorites:
                    DestroyFavoritesLayout();
                    break;

                case ModeAllChannels:
                    DestroyAllChannelsLayout();
                    break;

                case ModeStyles:
                    DestroyStylesLayout();
                    break;
            }
        }

        private void HideEmptyViews()
        {
            // Hides both placeholder layouts so that none is left visible over the next mode.
            noFavoritesRelativeLayout.Visibility = ViewStates.Gone;
            loadingRelativeLayout.Visibility = ViewStates.Gone;
        }

        private void RefreshFavorites()
        {
            // prevent going in here more than once every X seconds
            var utcTotalSeconds = DateTimeOffset.UtcNow.Subtract(IxsaZo.Api.IxsaZoAPI.UnixEpoch).TotalSeconds;
            var diffSeconds = utcTotalSeconds - lastFavoritesRefresh;

            // Last refresh at 1000 and now 1010 gives a diff of 10, which is skipped; at 1011 the
            // refresh runs and 1011 is stored. Skipped calls do not move the timestamp.
            if (diffSeconds <= MinSecondsBetweenFavoritesRefresh)
            {
                return;
            }

            ViewModel.RefreshFavorites();
            lastFavoritesRefresh = utcTotalSeconds;
        }

        private void InitFavoritesLayout()
        {
            // While editing, the sortable list stays in place; StopFavoritesEditing clears the
            // flag before calling back in here.
            if (editingFavorites)
            {
                // Hard cut back to normal view.
                return;
            }

            RefreshFavorites();

            ChannelListView.Visibility = ViewStates.Visible;

            // Favorites not loaded yet: the list remains visible with the loading empty view, and
            // the menu is hidden until the FavoriteChannels notification calls back in.
            if (ViewModel.FavoriteChannels == null)
            {
                SetHasOptionsMenu(false);
                return;
            }

            var favoriteCount = ViewModel.FavoriteChannels.Count;

            if (favoriteCount == 0)
            {
                loadingRelativeLayout.Visibility = ViewStates.Gone;
                // Swaps in the no-favorites placeholder; DestroyFavoritesLayout restores the
                // loading view.
                ChannelListView.EmptyView = noFavoritesRelativeLayout;

                SetHasOptionsMenu(false);

                // There is a leftover edit button if you're using a custom listen key and
                // have deleted your favorites.
                editFavoritesMenuItem?.SetVisible(false);

                // if we don't have any favorites, and we for whatever reason set this mode inadvertently, switch to all channels
                if (hasSwitchedTabs) return;

                logger.Info("No favorites and user hasn't touched tabs, switching to all channels");
                // Selecting the tab and calling SetMode tears down favorites through UnsetMode
                // before building the all-channels list.
                SetMode(ModeAllChannels, true);
            }
            else
            {
                SetHasOptionsMenu(true);
                PopulateList(ViewModel.FavoriteChannels, false);
                // Set after PopulateList, so the list context matches what is now displayed.
                ListContext = AudioPlayer.ChannelListContext.Favorites;

                accessibilityTextView.AnnounceForAccessibility(GetString(Resource.String.accessiblity_channels_view_changed));
            }
        }

        private void DestroyFavoritesLayout()
        {
            // Ends editing first, which writes back any working copy; the list state it rebuilds
            // is cleared by the lines that follow.
            StopFavoritesEditing();

            ChannelListView.Adapter = null;
            manageFavoritesListView.Adapter = null;

            ChannelListView.EmptyView = loadingRelativeLayout;
            ChannelListView.Visibility = ViewStates.Gone;

            HideEmptyViews();

            manageFavoritesListView.Visibility = ViewStates.Gone;

            SetHasOptionsMenu(false);

            // There is a leftover edit button if you're using a custom listen key and
            // have deleted your favorites.
            editFavoritesMenuItem?.SetVisible(false);
        }

        private void InitAllChannelsLayout()
        {
            // Reset because favorites mode may have left the no-favorites placeholder as the empty
            // view.
            ChannelListView.EmptyView = loadingRelativeLayout;
            ChannelListView.Visibility = ViewStates.Visible;

            // With no data the list shows the loading view; the AllChannels notification calls
            // this again once data arrives.
            if (ViewModel.AllChannels == null || ViewModel.AllChannels.Count == 0) return;

            PopulateList(ViewModel.AllChannels, true);
            ListContext = AudioPlayer.ChannelListContext.All;
        }

        private void DestroyAllChannelsLayout()
        {
            ChannelListView.Adapter = null;
            ChannelListView.Visibility = ViewStates.Gone;

            HideEmptyViews();
        }

        private void InitStylesLayout()
        {
            styleListView.Visibility = ViewStates.Visible;

            if (ViewModel.ChannelFilters == null || ViewModel.ChannelFilters.Count == 0) return;

            // A new adapter is created on each call, with StyleOnClicked subscribed to it.
            styleListView.Adapter = new StyleListAdapter(this, ViewModel.ChannelFilters);
            ((StyleListAdapter)styleListView.Adapter).StyleClicked += StyleOnClicked;
        }

        private void DestroyStylesLayout()
        {
            styleListView.Adapter = null;
            styleListView.Visibility = ViewStates.Gone;

            HideEmptyViews();
        }

        private void StartFavoritesEditing()
        {
            if (activeMode != ModeFavorites)
            {
                logger.Info("Not in favorites mode, not starting favorites editing");
                return;
            }

            // Copies the list so that drags and removals change only the working copy until it is
            // assigned back to the view model.
            favorites = ViewModel.FavoriteChannels == null
                ? new List<Channel>()
                : new List<Channel>(ViewModel.FavoriteChannels);

            editingFavorites = true;

            // The edit item becomes a done button; StopFavoritesEditing restores the edit icon and
            // title.
            editFavoritesMenuItem.SetIcon(Resource.Drawable.ic_action_favorites_doneicon);
            editFavoritesMenuItem.SetTitle(Resource.String.done);

            manageFavoritesListView.Visibility = ViewStates.Visible;

            favoritesListAdapter = new ChannelListAdapter(this, favorites, ViewModel, Resource.Layout.draggable_channel_item, false, false);
            manageFavoritesListView.Adapter = favoritesListAdapter;

            // The normal favorites list is emptied and hidden while the sortable list is shown.
            ChannelListView.Adapter = null;

            HideEmptyViews();

            ChannelListView.Visibility = ViewStates.Gone;
        }

        private void StopFavoritesEditing()
        {
            // The menu reset and the hiding run even when editing was not active, so
            // DestroyFavoritesLayout can always call this method.
            editFavoritesMenuItem?.SetIcon(Resource.Drawable.ic_action_favorites_editicon);
            editFavoritesMenuItem?.SetTitle(Resource.String.edit);

            manageFavoritesListView.Visibility = ViewStates.Gone;

            if (manageFavoritesListView.Adapter != null)
            {
                manageFavoritesListView.Adapter = null;
                favoritesListAdapter = null;
            }

            if (!editingFavorites) return;

            // The flag is cleared before InitFavoritesLayout, which otherwise returns early while
            // editing; the working copy then becomes the view model's favorites.
            editingFavorites = false;
            ViewModel.FavoriteChannels = favorites;

            InitFavoritesLayout();
        }
    }
}
