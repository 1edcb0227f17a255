// Stand-in of the Android support library (v4): fragments of a FragmentActivity, the ViewPager with its fragment pages, the wakeful receiver.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    public class Fragment : Android.App.Fragment { }

    // The activity's one fragment manager serves both the platform and the support fragments.
    public class FragmentManager : Android.App.FragmentManager
    {
        internal FragmentManager(Android.App.Activity host) : base(host) { }
    }

    public class FragmentActivity : Android.App.Activity
    {
        public FragmentManager SupportFragmentManager => (FragmentManager)FragmentManager;
    }

    public abstract class FragmentPagerAdapter : V4.View.PagerAdapter
    {
        readonly FragmentManager manager;
        protected FragmentPagerAdapter(FragmentManager fm) { manager = fm; }
        public abstract Fragment GetItem(int position);

        internal override Android.App.Fragment Instantiate(V4.View.ViewPager pager, int position)
        {
            var f = GetItem(position);
            f.Id = pager.Id;
            f.Parent = pager;
            manager.Set(f, 4);
            return f;
        }
    }
}

namespace Android.Support.V4.View
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }
        internal abstract Android.App.Fragment Instantiate(ViewPager pager, int position);
    }

    public class ViewPager : ViewGroup
    {
        readonly Dictionary<int, Android.App.Fragment> pages = new Dictionary<int, Android.App.Fragment>();
        PagerAdapter adapter;

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int CurrentItem { get; private set; }
        public event EventHandler<PageSelectedEventArgs> PageSelected;
        internal Android.Views.View Page => pages.TryGetValue(CurrentItem, out var f) ? f.View : null;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                pages.Clear();
                RemoveAllViews();
                CurrentItem = 0;
                if (adapter?.Count > 0) pages[0] = adapter.Instantiate(this, 0);
            }
        }

        /// <summary>
        /// smoothScroll is ignored: the page changes at once, without Android's animated scroll.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null) return;
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            if (item == CurrentItem) return;
            CurrentItem = item;
            // Pages are made only when first shown, while Android's ViewPager also makes the
            // neighbouring pages ahead of time.
            if (!pages.ContainsKey(item)) pages[item] = adapter.Instantiate(this, item);
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }
    }
}

namespace Android.Support.V4.Content
{
    // The wake lock a wakeful start takes is held until the service completes the intent.
    public abstract class WakefulBroadcastReceiver : BroadcastReceiver
    {
        const string ExtraWakeLockId = "android.support.content.wakelockid";
        static readonly HashSet<int> Held = new HashSet<int>();
        static int last;

        public static ComponentName StartWakefulService(Context context, Intent intent)
        {
            // Only an id is recorded: no wake lock is taken, unlike Android's wakeful start, which
            // holds a partial wake lock.
            lock (Held) Held.Add(++last);
            intent.PutExtra(ExtraWakeLockId, last);
            return context.StartService(intent);
        }

        public static bool CompleteWakefulIntent(Intent intent)
        {
            lock (Held) return Held.Remove(intent.GetIntExtra(ExtraWakeLockId, 0));
        }
    }
}
