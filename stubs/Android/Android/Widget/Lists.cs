// Stand-in of Android.Widget adapters and list views: a list lays its rows out through its adapter's GetView, one under the other.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using StandIn;

namespace Android.Widget
{
    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal event Action Changed;
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual void NotifyDataSetChanged() => Changed?.Invoke();
    }

    public class ArrayAdapter : BaseAdapter
    {
        internal readonly List<object> Items;
        readonly int resource, field;

        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList objects) : this(context, resource, textViewResourceId, (IEnumerable)objects) { }

        // Like Xamarin's, the adapter keeps its own copy of the items.
        private protected ArrayAdapter(Context context, int resource, int textViewResourceId, IEnumerable objects)
        {
            Context = context;
            this.resource = resource;
            field = textViewResourceId;
            Items = objects.Cast<object>().ToList();
        }

        public Context Context { get; }
        public override int Count => Items.Count;
        public override Java.Lang.Object GetItem(int position) => Items[position] as Java.Lang.Object;
        public override long GetItemId(int position) => position;

        // The row layout with the item's text in its text view.
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(resource, parent, false);
            ((TextView)(field == 0 ? view : view.FindViewById(field))).Text = Items[position]?.ToString();
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int resource, IList<T> objects) : base(context, resource, 0, objects) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, T[] objects) : base(context, resource, textViewResourceId, (IEnumerable)objects) { }

        public new T GetItem(int position) => (T)Items[position];

        public void Insert(T item, int index) { Items.Insert(index, item); NotifyDataSetChanged(); }
        public void Remove(T item) { Items.Remove(item); NotifyDataSetChanged(); }
    }

    public abstract class AdapterView : ViewGroup
    {
        View emptyView;
        internal IAdapter RawAdapter;
        internal bool Dirty;

        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public View EmptyView
        {
            get => emptyView;
            set { emptyView = value; Changed(); }
        }

        public virtual int Count => RawAdapter?.Count ?? 0;
        /// <summary>
        /// Always 0 and the last position, unlike Android, which reports only the rows on screen;
        /// here every row is laid out.
        /// </summary>
        public int FirstVisiblePosition => 0;
        public int LastVisiblePosition => Count - 1;

        public int GetPositionForView(View view)
        {
            for (; view != null; view = view.ParentGroup)
                if (view.ParentGroup == this) return Children.IndexOf(view);
            return -1;
        }

        internal void SetAdapter(IAdapter adapter)
        {
            if (RawAdapter is BaseAdapter old) old.Changed -= Changed;
            RawAdapter = adapter;
            if (adapter is BaseAdapter b) b.Changed += Changed;
            RemoveAllViews();
            Changed();
        }

        // As on a phone, an empty adapter shows the empty view instead of the list.
        void Changed()
        {
            Dirty = true;
            if (emptyView == null) return;
            var empty = RawAdapter == null || RawAdapter.Count == 0;
            emptyView.Visibility = empty ? ViewStates.Visible : ViewStates.Gone;
            Visibility = empty ? ViewStates.Gone : ViewStates.Visible;
        }

        internal virtual void Layout() { Dirty = false; }

        public class AdapterContextMenuInfo : Java.Lang.Object, IContextMenuContextMenuInfo
        {
            public AdapterContextMenuInfo(View targetView, int position, long id) { TargetView = targetView; Position = position; Id = id; }
            public View TargetView { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context) : base(context) { }
        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<ScrollEventArgs> Scroll;

        public int PointToPosition(int x, int y)
        {
            foreach (var row in Children)
                if (y >= row.Top && y < row.Top + row.Height) return GetPositionForView(row);
            return -1;
        }

        /// <summary>
        /// A no-op, unlike Android, which scrolls the list.
        /// </summary>
        public void SmoothScrollBy(int distance, int duration) { }
        protected virtual void LayoutChildren() => Layout();

        /// <summary>
        /// The first visible item is always 0 and the visible count is every child, headers
        /// included.
        /// </summary>
        internal void Scrolled() => Scroll?.Invoke(this, new ScrollEventArgs(this, 0, ChildCount, Count));
        internal override ViewGroup.LayoutParams NewParams(int width, int height) => new LayoutParams(width, height);

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
        }

        public class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
                View = view; FirstVisibleItem = firstVisibleItem; VisibleItemCount = visibleItemCount; TotalItemCount = totalItemCount;
            }

            public AbsListView View { get; }
            public int FirstVisibleItem { get; }
            public int VisibleItemCount { get; }
            public int TotalItemCount { get; }
        }
    }

    public class ListView : AbsListView
    {
        internal readonly List<View> Headers = new List<View>();
        View[] rows = new View[0];

        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public IListAdapter Adapter
        {
            get => (IListAdapter)RawAdapter;
            set => SetAdapter(value);
        }

        public override int Count => base.Count + Headers.Count;
        public int HeaderViewsCount => Headers.Count;
        public void AddHeaderView(View v) { Headers.Add(v); Dirty = true; }

        // The device shows every row, so there is no scrolling to do.
        public void SetSelectionFromTop(int position, int y) { }

        // Rows (headers, then the adapter's views) stacked from the top, each given back as the view to reuse at its place.
        internal override void Layout()
        {
            base.Layout();
            RemoveAllViews();
            // GetView is called for every position, unlike Android, which builds only the rows on
            // screen; the previous layout's row at the same position is passed back as
            // convertView.
            rows = Enumerable.Range(0, RawAdapter?.Count ?? 0).Select(i => RawAdapter.GetView(i, i < rows.Length ? rows[i] : null, this)).ToArray();
            Width = Context.Resources.DisplayMetrics.WidthPixels;
            var top = 0;
            foreach (var row in Headers.Concat(rows))
            {
                row.ParentGroup?.RemoveView(row);
                AddView(row, row.LayoutParameters ?? new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent));
                row.Left = 0;
                row.Top = top;
                row.Width = Width;
                // Rows are not measured: one without a fixed positive height gets 48 dp, which at
                // density 2 is 96 px.
                row.Height = row.LayoutParameters.Height > 0 ? row.LayoutParameters.Height : (int)(48 * Context.Resources.DisplayMetrics.Density);
                top += row.Height;
            }
            // At least the screen height, even for a short list.
            Height = Math.Max(top, Context.Resources.DisplayMetrics.HeightPixels);
            Scrolled();
        }
    }
}
