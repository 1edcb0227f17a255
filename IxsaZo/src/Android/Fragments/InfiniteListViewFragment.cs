/*
 * Abstract base for fragments whose list grows in both directions as the user scrolls. It listens
 * to a subclass-supplied IDataLoader to show header or footer progress and a no-results view.
 * Scroll events call the subclass's LoadPreviousPage and LoadNextPage. When the view is destroyed
 * it captures the page, indices, pixel offset and item count of the visible position and saves
 * them in the instance state. Subclasses call RestoreScrollPosition after data arrives and must
 * provide DataLoader, FirstVisibleItem and UpdateList.
 */
using System.Net.Http;

using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Support.V4.App;

using Calligraphy;

using IxsaZo.Android.Activities;

using IxsaZo.Android.Support;
using IxsaZo.Api;
using IxsaZo.Support;

using IxsaZo.Logging;

using Koush;

using Splat;

namespace IxsaZo.Android.Fragments
{
	public abstract class InfiniteListViewFragment : ContentFragment
	{
		private readonly int listViewResourceId;
		private readonly int noResultsViewResourceId;

		private const string Tag = "InfiniteListViewFragment";

		/// <summary>
		/// The keys are prefixed with the concrete type name, giving for example
		/// "SomeFragment:InfiniteListViewFragment.CachedPage", so different subclasses sharing one
		/// bundle don't overwrite each other.
		/// </summary>
		private readonly string cachedPageKey;
		private readonly string cachedIndexInSetKey;
		private readonly string cachedIndexOnPageKey;
		private readonly string cachedListTopKey;
		private readonly string cachedItemsLoadedKey;

		private LinearLayout headerProgressLinearLayout;
		private LinearLayout footerProgressLinearLayout;

		/// <summary>
		/// previousTopItemIndex tracks the last first-visible index. previousBottomItemIndex
		/// starting at -1 lets the first arrival at the bottom trigger a load.
		/// </summary>
		private int previousTopItemIndex;
		private int previousBottomItemIndex = -1;

		/// <summary>
		/// Scroll state captured in OnDestroyView, written in OnSaveInstanceState, and read back
		/// from the bundle in the lifecycle callbacks.
		/// </summary>
		private int cachedIndexInSet;
		private int cachedIndexOnPage;
		private int cachedListTop;
		private int cachedItemsLoaded;

		/// <summary>
		/// Defaults to page 1 when no state has been saved.
		/// </summary>
		protected int CachedPage { get; private set; } = 1;

		protected abstract IDataLoader DataLoader { get; }
		protected abstract IxsaZoAPI.IPaginateAble FirstVisibleItem { get; }

		protected InfiniteListViewFragment(int layoutResourceId,
			string key,
			int listViewResourceId,
			int noResultsViewResourceId = 0
			) : base(layoutResourceId, key)
		{
			this.listViewResourceId = listViewResourceId;
			this.noResultsViewResourceId = noResultsViewResourceId;

			cachedPageKey = $"{GetType().Name}:{Tag}.CachedPage";
			cachedIndexInSetKey = $"{GetType().Name}:{Tag}.CachedIndexInSet";
			cachedIndexOnPageKey = $"{GetType().Name}:{Tag}.CachedIndexOnPage";
			cachedListTopKey = $"{GetType().Name}:{Tag}.CachedListTop";
			cachedItemsLoadedKey = $"{GetType().Name}:{Tag}.CachedItemsLoaded";
		}

		protected ListView ListView { get; private set; }

		protected View NoResultsView { get; private set; }

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			if (savedInstanceState == null) return;

			// A key missing from the bundle falls back to the field's current value. The same five
			// reads repeat in OnCreateView and OnActivityCreated.
			CachedPage = savedInstanceState.GetInt(cachedPageKey, CachedPage);
			cachedIndexInSet = savedInstanceState.GetInt(cachedIndexInSetKey, cachedIndexInSet);
			cachedIndexOnPage = savedInstanceState.GetInt(cachedIndexOnPageKey, cachedIndexOnPage);
			cachedListTop = savedInstanceState.GetInt(cachedListTopKey, cachedListTop);
			cachedItemsLoaded = savedInstanceState.GetInt(cachedItemsLoadedKey, cachedItemsLoaded);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			ListView = this.FindViewById<ListView>(listViewResourceId);

			if (noResultsViewResourceId != 0) {
				NoResultsView = this.FindViewById<View>(noResultsViewResourceId);
			}

			// The same layout is inflated twice so the header and the footer are independent view
			// instances.
			var headerView = inflater.Inflate(Resource.Layout.LoadMoreProgress, null);
			headerProgressLinearLayout = headerView.FindViewById<LinearLayout>(Resource.Id.load_more_progress_linear_layout);

			var footerView = inflater.Inflate(Resource.Layout.LoadMoreProgress, null);
			footerProgressLinearLayout = footerView.FindViewById<LinearLayout>(Resource.Id.load_more_progress_linear_layout);

			// attach the footer progress indicator to the list
			ListView.AddHeaderView(headerView); // we can't add it here because it scrolls away, instead, we remove it
			ListView.RemoveHeaderView(headerProgressLinearLayout);
			ListView.AddFooterView(footerView);

			// Fails fast if the subclass has no loader by the time the view is created, because
			// the subscriptions below require one.
			if (DataLoader == null) throw new Java.Lang.IllegalStateException("DataLoader null at OnCreateView");

			DataLoader.DataLoading += DataLoaderOnDataLoading;
			DataLoader.DataLoaded += DataLoaderOnDataLoaded;

			ListView.Scroll += ListViewOnScroll;

			// handle case where existing DataLoader is loading
			if (DataLoader.Loading) DataLoaderOnDataLoading(DataLoader, new DataLoadEventArgs(DataLoader.LoadingPrepend));

			// With no saved state the fields keep whatever values they already hold.
			if (savedInstanceState == null) return RootView;

			CachedPage = savedInstanceState.GetInt(cachedPageKey, CachedPage);
			cachedIndexInSet = savedInstanceState.GetInt(cachedIndexInSetKey, cachedIndexInSet);
			cachedIndexOnPage = savedInstanceState.GetInt(cachedIndexOnPageKey, cachedIndexOnPage);
			cachedListTop = savedInstanceState.GetInt(cachedListTopKey, cachedListTop);
			cachedItemsLoaded = savedInstanceState.GetInt(cachedItemsLoadedKey, cachedItemsLoaded);

			return RootView;
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();

			previousTopItemIndex = 0;
			// Unlike ResetScroll, the bottom marker is reset to 0 here.
			previousBottomItemIndex = 0;

			if (DataLoader == null) throw new Java.Lang.IllegalStateException("DataLoader null at OnPause");

			// These unsubscriptions pair with the subscriptions in OnCreateView, so a recreated
			// view does not receive each event twice.
			DataLoader.DataLoading -= DataLoaderOnDataLoading;
			DataLoader.DataLoaded -= DataLoaderOnDataLoaded;

			ListView.Scroll -= ListViewOnScroll;

			// check for empty; some shows aren't available where we are located
			if (ListView.Adapter == null || ListView.Adapter.IsEmpty) return;

			// The loader reports the page of the first visible item and its index within that
			// page, the list reports its raw position, and the total loaded count is recorded for
			// comparison on restore.
			var firstVisibleItem = FirstVisibleItem;
			CachedPage = DataLoader.GetPageOf(firstVisibleItem);
			cachedIndexInSet = ListView.FirstVisiblePosition;
			cachedIndexOnPage = DataLoader.GetIndexOnPageOf(firstVisibleItem);
			// Pixel offset of the first child from the list's top padding; for example, a child
			// top of 12 with padding 8 gives 4. It is 0 when the list has no children.
			cachedListTop = (ListView.GetChildAt(0)?.Top - ListView.PaddingTop) ?? 0;
			cachedItemsLoaded = DataLoader.ItemCount;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);

			// restore cached scroll position, which will be replaced when the data loads
			if (savedInstanceState == null) return;

			CachedPage = savedInstanceState.GetInt(cachedPageKey, CachedPage);
			cachedIndexInSet = savedInstanceState.GetInt(cachedIndexInSetKey, cachedIndexInSet);
			cachedIndexOnPage = savedInstanceState.GetInt(cachedIndexOnPageKey, cachedIndexOnPage);
			cachedListTop = savedInstanceState.GetInt(cachedListTopKey, cachedListTop);
			cachedItemsLoaded = savedInstanceState.GetInt(cachedItemsLoadedKey, cachedItemsLoaded);
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);

			// Nothing is saved for an empty or adapterless list, so a restore falls back to page 1
			// and zero offsets.
			if (ListView.Adapter == null || ListView.Adapter.IsEmpty) return;

			outState.PutInt(cachedPageKey, CachedPage);
			outState.PutInt(cachedIndexInSetKey, cachedIndexInSet);
			outState.PutInt(cachedIndexOnPageKey, cachedIndexOnPage);
			outState.PutInt(cachedListTopKey, cachedListTop);
			outState.PutInt(cachedItemsLoadedKey, cachedItemsLoaded);
		}

		protected abstract void LoadPreviousPage();
		protected abstract void LoadNextPage();

		/// <summary>
		/// Example: 45 items were loaded with first visible position 37 and index 17 on its page.
		/// If the loader again holds 45 items, position 37 is selected; if it reloaded only that
		/// page, position 17 is selected. Both keep the cached pixel offset.
		/// </summary>
		protected void RestoreScrollPosition()
		{
			if (DataLoader == null) throw new Java.Lang.IllegalStateException("DataLoader is null in RestoreScrollPosition");

			// in the firstish case, we had everything on one page, hence ItemCount is the same as cachedItemsLoaded, and can
			// use cachedIndexInSet. Otherwise, use the cached index on the page.
			ListView.SetSelectionFromTop(cachedItemsLoaded == DataLoader.ItemCount ? cachedIndexInSet : cachedIndexOnPage, cachedListTop);
		}

		protected void ResetScroll()
		{
			// -1 makes the next arrival at the bottom, at any index, count as new.
			previousBottomItemIndex = -1;
			previousTopItemIndex = 0;
		}

		protected abstract void UpdateList();

		/// <summary>
		/// The header progress view is added as a list header only while prepending and is removed
		/// whenever loading ends. The footer stays attached and only toggles visibility.
		/// </summary>
		protected void UpdateLoading(bool loading, bool top)
		{
			if (!loading)
			{
				footerProgressLinearLayout.Visibility = ViewStates.Gone;
				headerProgressLinearLayout.Visibility = ViewStates.Gone;

				ListView.RemoveHeaderView(headerProgressLinearLayout);
			}
			else
			{
				if (top) {
					headerProgressLinearLayout.Visibility = ViewStates.Visible;
					ListView.AddHeaderView(headerProgressLinearLayout);
				} else {
					footerProgressLinearLayout.Visibility = ViewStates.Visible;
				}
			}
		}

		private void DataLoaderOnDataLoading(object sender, DataLoadEventArgs args)
		{
			// IsPrepend selects the header rather than the footer as the progress indicator.
			UpdateLoading(true, args.IsPrepend);

			if (NoResultsView == null) return;

			// While loading, the list is shown and any previous no-results view is hidden.
			NoResultsView.Visibility = ViewStates.Gone;
			ListView.Visibility = ViewStates.Visible;
		}

		private void DataLoaderOnDataLoaded(object sender, DataLoadEventArgs args)
		{
			var dataLoader = (IDataLoader) sender;

			UpdateLoading(false, false);

			// The no-results view replaces the list only when the loader is empty; otherwise the
			// list stays as it was made visible during loading.
			if (dataLoader.ItemCount == 0 && NoResultsView != null) {
				ListView.Visibility = ViewStates.Gone;
				NoResultsView.Visibility = ViewStates.Visible;
			}
			UpdateList();

			// Example: with first visible position 1 and 10 items prepended, the list jumps to
			// position 10 so the previously viewed row stays in view.
			if (args.IsPrepend)
			{
				// when we add content to the top of a ListView, we need to scroll down, so we aren't where we were
				ListView.SetSelectionFromTop(ListView.FirstVisiblePosition + args.ItemCount - 1, ListView.ScrollY);
			}
		}

		/// <summary>
		/// A top load fires only on the move to index 0 from a positive index, so resting at the
		/// top does not reload repeatedly. A bottom load fires when the visible range reaches the
		/// total count and passes the last bottom that triggered one. For example, with 20 total,
		/// first visible 15 and 5 visible, the bottom is 20 and a load fires; later scroll events
		/// at bottom 20 are ignored until the total grows. The total includes header and footer
		/// views.
		/// </summary>
		private void ListViewOnScroll(object sender, AbsListView.ScrollEventArgs args)
		{
			// support infinite scroll
			if (args.FirstVisibleItem == 0 && previousTopItemIndex > 0) {
				// we're at the top, try to load previous page
				previousTopItemIndex = 0;
				LoadPreviousPage();
				return;
			} else {
				previousTopItemIndex = args.FirstVisibleItem;
			}

			var bottomItemIndex = args.FirstVisibleItem + args.VisibleItemCount;
			if (bottomItemIndex != args.TotalItemCount || bottomItemIndex <= previousBottomItemIndex) return;

			LoadNextPage();

			previousBottomItemIndex = bottomItemIndex;
		}
	}
}
