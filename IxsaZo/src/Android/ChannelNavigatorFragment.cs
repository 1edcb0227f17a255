/*
 * Shows the station list in three modes (favorites, all channels and styles) and switches between
 * them with action bar tabs that it builds itself in OnResume and removes in OnPause and
 * OnDestroyView. SetMode tears down the old mode's layout with UnsetMode and then builds the new
 * one. View model property changes rebuild a layout only when they match the active mode. Editing
 * favorites copies the list, shows a sortable list inside an action mode and writes the edited
 * copy back to the view model when the action mode ends. The mode and the styles list scroll
 * position are cached in OnPause, saved to the bundle, read back in OnCreateView and applied in
 * OnResume.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Support;
using IxsaZo.Api;
using IxsaZo.Playback;
using IxsaZo.Logging;
using Channel = IxsaZo.Api.IxsaZoAPI.Channel;
using ChannelFilter = IxsaZo.Api.IxsaZoAPI.ChannelFilter;
using Object = Java.Lang.Object;

namespace IxsaZo.Android
{
	public class ChannelNavigatorFragment : ChannelListFragment, ActionBar.ITabListener, ActionMode.ICallback
	{
		private const string ModeFavorites                      = "Mode.Favorites";
		private const string ModeAllChannels                    = "Mode.AllChannels";
		private const string ModeStyles                         = "Mode.Styles";
		/// <summary>
		/// RefreshFavorites asks the view model only when strictly more than this many seconds have
		/// passed: with the last refresh at 100, a call at 110 is skipped and a call at 110.5
		/// refreshes.
		/// </summary>
		private const int    MinSecondsBetweenFavoritesRefresh  = 10;

		// Saved Instance State keys
		private const string CachedModeKey                      = "ChannelNavigatorFragment.CachedMode";
		private const string CachedStyleListIndexKey            = "ChannelNavigatorFragment.CachedStyleListIndex";
		private const string CachedStyleListTopKey              = "ChannelNavigatorFragment.CachedStyleListTop";

		/// <summary>
		/// Set by OnTabSelected once tabs are ready; while false, an empty favorites list makes
		/// InitFavoritesLayout jump to all channels.
		/// </summary>
		private bool                                hasSwitchedTabs   = false;
		private Dictionary<string, ActionBar.Tab>   tabDictionary;
		/// <summary>
		/// Cleared while OnResume adds tabs and after tabs are removed, so OnTabSelected ignores
		/// any selection callbacks raised during those steps.
		/// </summary>
		private bool                                tabsReady         = true;

		/// <summary>
		/// Null means no mode was cached, so OnResume falls back to favorites.
		/// </summary>
		private string                  cachedMode = null;
		private int                     cachedStyleListIndex = 0;
		private int                     cachedStyleListTop = 0;

		private string                  activeMode;
		private RelativeLayout          loadingRelativeLayout;
		private RelativeLayout          noFavoritesRelativeLayout;
		private ListView                styleListView;
		private SortableListView        manageFavoritesListView;
		private IMenu                   actionBarMenu;
		private IMenuItem               editFavoritesMenuItem;
		private ActionMode              actionMode;
		private List<Channel>           favorites;
		private ChannelListAdapter      favoritesListAdapter;
		/// <summary>
		/// Seconds since the Unix epoch of the last view model refresh; it starts at 0, so the
		/// first RefreshFavorites call always refreshes.
		/// </summary>
		private double                  lastFavoritesRefresh;
		private readonly Logger         logger = LogManager.GetLogger("ChannelNavigatorFragment");
		private TextView                accessibilityTextView;

		public ChannelNavigatorFragment() : base (Resource.Layout.channel_navigator, "channels", Resource.String.station_navigator_title, AudioPlayer.ChannelListContext.All, null) {}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView (inflater, container, savedInstanceState);

			// Reset so the first SetMode after a new view is never treated as a repeat, and
			// UnsetMode(null) matches no case.
			activeMode = null;

			loadingRelativeLayout = FindViewById<RelativeLayout> (Resource.Id.loading_relative_layout);
			noFavoritesRelativeLayout = FindViewById<RelativeLayout> (Resource.Id.no_favorites_relative_layout);
			manageFavoritesListView = FindViewById<SortableListView> (Resource.Id.manage_favorites_list_view);
			styleListView = FindViewById<ListView> (Resource.Id.styles_list_view);
			accessibilityTextView = FindViewById<TextView> (Resource.Id.accessibilityHelperView);

			// Both lists show the loading layout while they have no rows.
			styleListView.EmptyView = loadingRelativeLayout;
			ChannelListView.EmptyView = loadingRelativeLayout;

			manageFavoritesListView.ViewDragStarting += FavoriteOnViewDragStarting;
			manageFavoritesListView.ViewDragStarted += FavoriteOnViewDragStarted;
			manageFavoritesListView.ItemDropped += FavoriteOnItemDropped;
			manageFavoritesListView.ItemRemoved += FavoriteOnItemRemoved;

			if (savedInstanceState == null) {
				// If savedInstanceState is nil, we're running for the first time or from cached Fragment state,
				// so use the AddTab method on the ActionBar in OnResume to restore Fragment state.
				return rootView;
			}

			// Otherwise this is a configuration change, so use state saved to savedInstanceState

			// Restore state
			cachedMode = savedInstanceState.GetString (CachedModeKey, cachedMode);
			// Each read passes the current value as the default, so a missing key leaves the field
			// unchanged.
			cachedStyleListIndex = savedInstanceState.GetInt (CachedStyleListIndexKey, cachedStyleListIndex);
			cachedStyleListTop = savedInstanceState.GetInt (CachedStyleListTopKey, cachedStyleListTop);

			return rootView;
		}

		public override void OnResume ()
		{
			try {
				// Make sure fragment is visible or problems can happen (observed when context-switching to another
				// app while preparing the back stack).
				if (Activity == null || ((MainActivity) Activity).PlayerStatus == MainActivity.PlayerState.Expanded) {
					// The early return skips tab setup, but the finally block still calls
					// base.OnResume.
					return;
				}

				// We manage our own tabs because we needed custom tab presentation (icon + text) that is
				// not supported in the TabListener interface.
				tabsReady = false;
				// Must exist before CreateTab runs, because CreateTab registers each tab here; a
				// fresh dictionary also keeps Add from throwing on keys left from an earlier
				// resume.
				tabDictionary = new Dictionary<string, ActionBar.Tab> ();
				Activity.ActionBar.NavigationMode = ActionBarNavigationMode.Tabs;
				Activity.ActionBar.AddTab (CreateTab(ModeFavorites));
				Activity.ActionBar.AddTab (CreateTab(ModeAllChannels));
				Activity.ActionBar.AddTab (CreateTab(ModeStyles));
				tabsReady = true;

				ViewModel.PropertyChanged += ViewModelOnPropertyChanged;

				// Show Favorites or the restored mode
				var initialMode = (cachedMode != null) ? cachedMode : ModeFavorites;
				// Favorites is the first tab added, so only the other modes need an explicit
				// SelectTab. That selection fires OnTabSelected, whose SetMode call is then
				// ignored because the mode is already active.
				var selectTab = (initialMode != ModeFavorites);
				SetMode (initialMode, selectTab);
				// The product is nonzero only when both values are nonzero, so the scroll is
				// restored only then: index 3 with top 0 gives 0 and is skipped.
				if (cachedStyleListIndex * cachedStyleListTop != 0 && initialMode == ModeStyles) {
					styleListView.SetSelectionFromTop (cachedStyleListIndex, cachedStyleListTop);
				}
			} finally {
				base.OnResume ();
			}
		}
			
		public override void OnPause ()
		{
			// Caches state for OnResume and undoes its tab setup, so the next resume starts from
			// an empty action bar.
			base.OnPause ();

			// Save state for restore triggered by OnResume
			cachedMode = activeMode;
			cachedStyleListIndex = styleListView.FirstVisiblePosition;
			var v = styleListView.GetChildAt(0);
			// Offset of the first visible row below the list's top padding: a row at Top -20 with
			// padding 8 gives -28, which SetSelectionFromTop later uses to restore a partly
			// scrolled row.
			cachedStyleListTop = (v == null) ? 0 : (v.Top - styleListView.PaddingTop);

			ViewModel.PropertyChanged -= ViewModelOnPropertyChanged;

			Activity.ActionBar.RemoveAllTabs ();
			tabDictionary = null;
			Activity.ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
			tabsReady = false;
		}

		// This is called when there is a configuration change
		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState (outState);

			// Stores the values last cached by OnPause rather than reading the views.
			outState.PutString (CachedModeKey, cachedMode);
			outState.PutInt (CachedStyleListIndexKey, cachedStyleListIndex);
			outState.PutInt (CachedStyleListTopKey, cachedStyleListTop);
		}

		// -----------------------------------------------------------------
		// Option Menu
		// -----------------------------------------------------------------

		public override void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			// Kept so OnOptionsItemSelected can compare the selected item with
			// editFavoritesMenuItem by reference.
			actionBarMenu = menu;
			inflater.Inflate (Resource.Menu.favorites, actionBarMenu);
			editFavoritesMenuItem = actionBarMenu.FindItem (Resource.Id.edit_favorites);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			base.OnOptionsItemSelected (item);

			if (item == editFavoritesMenuItem) {
				StartFavoritesEditing ();
				accessibilityTextView.AnnounceForAccessibility (GetString (Resource.String.manage_favorites));
			}

			// Returns false whether or not the item was handled.
			return false;
		}

		public override void OnDestroyView ()
		{
			base.OnDestroyView ();

			Activity.ActionBar.RemoveAllTabs ();
			tabDictionary = null;
			Activity.ActionBar.NavigationMode = ActionBarNavigationMode.Standard;
			tabsReady = false;
		}

		protected override void ViewModelOnPropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.ViewModelOnPropertyChanged (sender, e);

			if (Activity == null) {
				return;
			}

			// A change rebuilds a layout only if its data is non-null and its mode is active;
			// other modes pick up the data the next time SetMode builds them.
			switch (e.PropertyName) {
			case "FavoriteChannels":
				if (ViewModel.FavoriteChannels == null || activeMode != ModeFavorites) {
					return;
				}

				InitFavoritesLayout ();
				break;
			case "AllChannels":
				if (ViewModel.AllChannels == null || activeMode != ModeAllChannels) {
					return;
				}

				InitAllChannelsLayout ();
				break;
			case "ChannelFilters":
				if (ViewModel.ChannelFilters == null || activeMode != ModeStyles) {
					return;
				}

				InitStylesLayout ();
				break;
			}
		}

		#region SortableListView event handling

		private void FavoriteOnViewDragStarting (object sender, SortableListView.ViewDragEventArgs e)
		{
			// While a drag is being set up, the row gets the pressed background and the light grab
			// icon; FavoriteOnViewDragStarted then switches it to the editing background and the
			// normal icon.
			var grabButton = (ImageView) e.View.FindViewById(Resource.Id.favorite_grab_button);
			e.View.SetBackgroundColor(Resources.GetColor (Resource.Color.background_pressed_item));
			grabButton.SetImageResource (Resource.Drawable.ic_action_favorites_light);
		}

		private void FavoriteOnViewDragStarted (object sender, SortableListView.ViewDragEventArgs e)
		{
			var grabButton = (ImageView) e.View.FindViewById(Resource.Id.favorite_grab_button);
			e.View.SetBackgroundColor(Resources.GetColor (Resource.Color.manage_favorites_bg));
			grabButton.SetImageResource (Resource.Drawable.ic_action_favorites);
		}

		private void FavoriteOnItemDropped (object sender, SortableListView.ItemDragEventArgs e)
		{
			// Reorders by removing and reinserting: with [A,B,C], moving from 0 to 2 removes A to
			// give [B,C], then inserts at 2 to give [B,C,A]. The adapter gets the same steps so
			// its rows stay aligned with the copy.
			var channel = favorites[e.FromIndex];

			logger.Info("Moving favorite \"{0}\" to position {1}", channel.Name, e.ToIndex); 

			favorites.Remove (channel);
			favorites.Insert (e.ToIndex, channel);
			favoritesListAdapter.Remove (channel);
			favoritesListAdapter.Insert (channel, e.ToIndex);
		}

		private void FavoriteOnItemRemoved (object sender, SortableListView.ItemRemoveEventArgs e)
		{
			// Only the edited copy and its adapter change; the view model sees the removal when
			// the action mode ends.
			var channel = favorites[e.Index];
			((ChannelListAdapter) manageFavoritesListView.Adapter).Remove (channel);
			favorites.Remove (channel);
		}

		#endregion

		private void StyleOnClicked(object sender, StyleListAdapter.StyleClickEventArgs e)
		{
			var style = e.Style;

			// Opens a channel list for the tapped style, titled with its name and keyed by its
			// key.
			logger.Info ("Style {0} tapped, navigating to StyleChannelListFragment.", style.Key);

			var styleChannelListFragment = new StyleChannelListFragment {
				Title = style.Name,
				StyleKey = style.Key
			};

			((MainActivity) Activity).NavigateTo (styleChannelListFragment);
		}

		// -----------------------------------------------------------------
		// ActionBar list mode handling
		// -----------------------------------------------------------------

		private ActionBar.Tab CreateTab(string listMode)
		{
			// The tab's tag carries the mode as a Java object so OnTabSelected can read it back.
			var tab = Activity.ActionBar.NewTab ()
				.SetText (GetLabelResource(listMode))
				.SetTabListener (this);
		
			// Dictionary.Add throws on a duplicate mode, so each mode may be added only once per
			// dictionary.
			tabDictionary.Add(listMode, tab);
			tab.SetTag (new ModeWrapper { Mode = listMode });

			return tab;
		}

		private static int GetLabelResource(string listMode)
		{
			switch (listMode) {
			case ModeFavorites:
				return Resource.String.station_nav_your_favorites;
			case ModeAllChannels:
				return Resource.String.station_nav_all_channels;
			case ModeStyles:
				return Resource.String.station_nav_styles;
			}

			// Unknown modes get 0 instead of a string resource.
			return 0;
		}

		void SetMode(string newMode)
		{
			// Prevents rebuilding the active layout; this also absorbs the OnTabSelected callback
			// raised when SetMode(newMode, true) selects the tab.
			if (newMode == activeMode) {
				logger.Info("SetMode: [{0}] - already active, ignoring", newMode); 
				return;
			}

			logger.Info("SetMode: [{0}]", newMode);

			// Runs before activeMode changes so the old mode's views and adapters are cleared; a
			// null or unknown mode matches no case.
			UnsetMode (activeMode);

			activeMode = newMode;

			switch (newMode) {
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

		void SetMode(string newMode, bool selectTab)
		{
			SetMode (newMode);

			if (!selectTab) {
				return;
			}

			// Tab should be synced with the displayed list
			ActionBar.Tab tab;
			// A mode with no registered tab is shown without changing the tab selection.
			if (tabDictionary.TryGetValue (newMode, out tab)) {
				Activity.ActionBar.SelectTab (tab);
			}
		}

		void UnsetMode(string mode)
		{
			switch (mode) {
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

		private void HideEmptyViews ()
		{
			noFavoritesRelativeLayout.Visibility = ViewStates.Gone;
			loadingRelativeLayout.Visibility = ViewStates.Gone;
		}

		private void RefreshFavorites ()
		{
			// Current time as fractional seconds since the Unix epoch, on the same scale as
			// lastFavoritesRefresh.
			var now = DateTimeOffset.UtcNow.Subtract (IxsaZoAPI.UnixEpoch).TotalSeconds;

			if (now - lastFavoritesRefresh > MinSecondsBetweenFavoritesRefresh) {
				ViewModel.RefreshFavorites ();
				lastFavoritesRefresh = now;
			}
		}

		private void InitFavoritesLayout()
		{
			// OnDestroyActionMode clears actionMode before calling this method, so the normal list
			// is rebuilt only after editing ends.
			if (actionMode != null) {
				// We're editing the favorites list
				return;
			}

			// Favorites tab, enable options menu
			ChannelListView.Visibility = ViewStates.Visible;

			// Favorites not loaded yet: the list stays visible with its empty view, and the menu
			// is hidden.
			if (ViewModel.FavoriteChannels == null) {
				SetHasOptionsMenu(false);
				return;
			}

			RefreshFavorites ();

			if (ViewModel.FavoriteChannels.Count == 0) {
				ChannelListView.EmptyView = noFavoritesRelativeLayout; 
				SetHasOptionsMenu(false);

				// With no favorites, a user who has not picked a tab is moved to all channels, and
				// that tab is selected to match.
				if (!hasSwitchedTabs) {
					logger.Info ("No favorites and user hasn't touched tabs, switching to all channels");
					SetMode (ModeAllChannels, true);
				}
			} else {
				SetHasOptionsMenu(true);
				// Favorites exist, so the options menu with the edit item is enabled.
				PopulateList(ViewModel.FavoriteChannels, false);

				ListContext = AudioPlayer.ChannelListContext.Favorites;

				accessibilityTextView.AnnounceForAccessibility (GetString (Resource.String.manage_favorites));
			}
		}
			
		private void DestroyFavoritesLayout()
		{
			// Finishing an open action mode leads to OnDestroyActionMode, which writes the edited
			// copy back; the lines below then clear whatever favorites views remain.
			StopFavoritesEditing();
			ChannelListView.Adapter = null;
			manageFavoritesListView.Adapter = null;
			ChannelListView.EmptyView = loadingRelativeLayout;
			ChannelListView.Visibility = ViewStates.Gone; // Do not invoke GetChannels
			HideEmptyViews();
			manageFavoritesListView.Visibility = ViewStates.Gone;
			SetHasOptionsMenu(false);
		}

		private void InitAllChannelsLayout()
		{
			ChannelListView.EmptyView = loadingRelativeLayout;
			ChannelListView.Visibility = ViewStates.Visible;

			// With no channels yet, the loading empty view stays until an AllChannels change calls
			// this method again.
			if (ViewModel.AllChannels == null || ViewModel.AllChannels.Count == 0) {
				return;
			}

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

			if (ViewModel.ChannelFilters == null || ViewModel.ChannelFilters.Count == 0) {
				return;
			}

			// A new adapter is built on each call, and its clicks are routed to StyleOnClicked.
			styleListView.Adapter = new StyleListAdapter(this, ViewModel.ChannelFilters);
			((StyleListAdapter) styleListView.Adapter).StyleClicked += StyleOnClicked;
		}

		private void DestroyStylesLayout()
		{
			styleListView.Adapter = null;
			styleListView.Visibility = ViewStates.Gone;
			HideEmptyViews();
		}

		private void StartFavoritesEditing()
		{
			// Editing is only possible from the favorites mode.
			if (activeMode != ModeFavorites) {
				logger.Info ("Not in favorites mode, not starting favorites editing");
				return;
			}

			// Copy favorites since we'll be editing the underlying data structure
			favorites = new List<Channel>(ViewModel.FavoriteChannels);

			// Create and Setup the ActionMode (a.k.a. Contextual Action Bar)
			actionMode = Activity.StartActionMode (this);

			manageFavoritesListView.Visibility = ViewStates.Visible;
			// The adapter wraps the copy, not the view model list, so drags and removals change
			// only the copy until editing ends.
			favoritesListAdapter = new ChannelListAdapter (this, favorites, ViewModel, Resource.Layout.manage_favorites_row, isRecyclable: false);
			manageFavoritesListView.Adapter = favoritesListAdapter;

			ChannelListView.Adapter = null;
			HideEmptyViews();
			ChannelListView.Visibility = ViewStates.Gone; // Do not invoke GetChannels
		}

		// Called when the user is done editing favorites
		private void StopFavoritesEditing()
		{
			// No-op when no action mode is open.
			actionMode?.Finish ();
		}

		public void OnTabSelected (ActionBar.Tab tab, global::Android.App.FragmentTransaction ft)
		{
			// Ignores selections raised while tabs are built or after they were torn down.
			if (!tabsReady) {
				return;
			}

			// Any accepted tab selection counts as the user having chosen a tab, which stops the
			// automatic jump to all channels.
			hasSwitchedTabs = true;
			SetMode(((ModeWrapper)tab.Tag).Mode);
		}

		public void OnTabUnselected (ActionBar.Tab tab, global::Android.App.FragmentTransaction ft) {}

		public void OnTabReselected (ActionBar.Tab tab, global::Android.App.FragmentTransaction ft) {}

		#region ActionMode.ICallback

		/// <summary>
		/// Returning true lets the action mode start; it adds no menu items and handles no item
		/// clicks.
		/// </summary>
		public bool OnCreateActionMode (ActionMode mode, IMenu menu) {
			return true;
		}

		public bool OnPrepareActionMode (ActionMode mode, IMenu menu) {
			return false;
		}

		public bool OnActionItemClicked (ActionMode mode, IMenuItem item) {
			return false;
		}

		public void OnDestroyActionMode (ActionMode mode)
		{
			manageFavoritesListView.Visibility = ViewStates.Gone;
			// Clears the fields of the adapter as well, so a later edit starts with a fresh
			// adapter.
			if (manageFavoritesListView.Adapter != null) {
				manageFavoritesListView.Adapter = favoritesListAdapter = null;
			}
			// Cleared before InitFavoritesLayout, which returns early while an action mode is set.
			actionMode = null;

			// Pushes the edited copy, including reorders and removals, back to the view model.
			ViewModel.FavoriteChannels = favorites;

			// This will re-initialize the favorites list view (because actionMode will be null)
			InitFavoritesLayout();
		}

		#endregion

		/// <summary>
		/// Wraps a mode string in a Java object so it can be stored as a tab tag.
		/// </summary>
		private class ModeWrapper : Object
		{
			public string Mode { get; set; }
		}
			
		/// <summary>
		/// Binds one row per filter with its name and its channel count in parentheses, so a filter
		/// with 12 channels shows "(12)"; tapping a row raises StyleClicked.
		/// </summary>
		private class StyleListAdapter : ArrayAdapter<ChannelFilter>
		{
			public event EventHandler<StyleClickEventArgs> StyleClicked;

			private readonly ChannelNavigatorFragment fragment;
			private readonly List<ChannelFilter> items;

			public StyleListAdapter(ChannelNavigatorFragment fragment, List<ChannelFilter> items)
				: base(fragment.Activity, Resource.Layout.style_list, items)
			{
				this.fragment = fragment;
				this.items = items;
			}

			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				ViewHolder holder = null;
				var view = convertView;
				var style = items[position];

				// A recycled row is reused only if its Tag holds a ViewHolder; otherwise a new row
				// is inflated and tagged.
				if (view != null) {
					holder = view.Tag as ViewHolder;
				}

				if (holder == null) {
					view = fragment.Activity.LayoutInflater.Inflate (Resource.Layout.style_list, null);
					holder = new ViewHolder {
						StyleNameTextView = (TextView) view.FindViewById(Resource.Id.style_name),
						StyleChannelCountTextView = (TextView) view.FindViewById(Resource.Id.style_channel_count)
					};
					view.Tag = holder;
				}

				holder.StyleNameTextView.Text = style.Name;
				holder.StyleChannelCountTextView.Text = "(" + style.Channels.Count + ")";

				// A new listener is attached on every bind so a recycled row reports the style it
				// now shows.
				view.SetOnClickListener(new StyleClickListener(style, this));

				return view;
			}

			// Called when one of this adapter's items is clicked
			private void OnStyleClicked(StyleClickEventArgs e)
			{
				// Copying to a local first keeps an unsubscribe between the null check and the
				// call from leaving a null handler.
				var handler = StyleClicked;
				if (handler != null) {
					handler(this, e);
				}
			}

			public class StyleClickEventArgs : EventArgs
			{
				public StyleClickEventArgs(ChannelFilter style)
				{
					Style = style;
				}

				public ChannelFilter Style { get; private set; } // read-only
			}

			/// <summary>
			/// Java click listener that remembers one style and forwards clicks to the adapter's
			/// private raise method.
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

			/// <summary>
			/// Caches the row's two text views in the row's Tag, which needs a Java object, so
			/// recycled rows skip FindViewById.
			/// </summary>
			private class ViewHolder : Object
			{
				public TextView StyleNameTextView { get; set; }
				public TextView StyleChannelCountTextView { get; set; }
			}
		}
	}
}
