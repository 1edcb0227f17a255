// Stand-in of Android.App.ActionBar: title, icon, list navigation and tabs of an activity's action bar.
using System.Collections.Generic;
using Android.Widget;
using StandIn;

namespace Android.App
{
    public enum ActionBarNavigationMode { Standard = 0, List = 1, Tabs = 2 }

    public class ActionBar : Java.Lang.Object
    {
        readonly Activity activity;
        internal readonly List<Tab> Tabs = new List<Tab>();
        internal Tab SelectedTab;
        internal ISpinnerAdapter ListAdapter;
        internal IOnNavigationListener ListListener;
        internal int ListSelected = -1;
        int notified = -1;
        string title;

        internal ActionBar(Activity activity) { this.activity = activity; }

        public ActionBarNavigationMode NavigationMode { get; set; }
        internal bool ShowTitle = true;
        public string Title { get => title ?? Device.Label(activity); set => title = value; }

        /// <summary>
        /// The icon is ignored in this stub; Android shows the given drawable resource as the
        /// action bar's icon.
        /// </summary>
        public void SetIcon(int resId) { }
        /// <summary>
        /// Nothing is recorded or shown in this stub, whereas Android adds the up caret beside the
        /// home icon when showHomeAsUp is true.
        /// </summary>
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public void SetDisplayShowTitleEnabled(bool showTitle) => ShowTitle = showTitle;

        public void SetListNavigationCallbacks(ISpinnerAdapter adapter, IOnNavigationListener callback)
        {
            ListAdapter = adapter;
            ListListener = callback;
            notified = -1;
            SetSelectedNavigationItem(0);
        }

        // Like the spinner it stands for, tells the listener of a new selection once the current work is done.
        public void SetSelectedNavigationItem(int position)
        {
            if (NavigationMode == ActionBarNavigationMode.Tabs) { SelectTab(Tabs[position]); return; }
            ListSelected = position;
            Device.Post(() =>
            {
                if (ListListener == null || ListSelected == notified || ListSelected >= ListAdapter.Count) return;
                notified = ListSelected;
                ListListener.OnNavigationItemSelected(ListSelected, ListAdapter.GetItemId(ListSelected));
            });
        }

        public Tab NewTab() => new Tab();

        public void AddTab(Tab tab)
        {
            Tabs.Add(tab);
            if (SelectedTab == null) SelectTab(tab);
        }

        public void SelectTab(Tab tab)
        {
            var ft = activity.FragmentManager.BeginTransaction();
            if (tab == SelectedTab) tab.Listener?.OnTabReselected(tab, ft);
            else
            {
                var old = SelectedTab;
                SelectedTab = tab;
                if (old != null) old.Listener?.OnTabUnselected(old, ft);
                tab.Listener?.OnTabSelected(tab, ft);
            }
            if (!ft.IsEmpty) ft.Commit();
        }

        public void RemoveAllTabs()
        {
            Tabs.Clear();
            SelectedTab = null;
        }

        public class Tab : Java.Lang.Object
        {
            internal ITabListener Listener;

            public string Text { get; private set; }
            public Java.Lang.Object Tag { get; private set; }

            public Tab SetText(int resId)
            {
                Text = Device.Res.GetString(resId);
                return this;
            }

            public Tab SetTabListener(ITabListener listener)
            {
                Listener = listener;
                return this;
            }

            public Tab SetTag(Java.Lang.Object obj)
            {
                Tag = obj;
                return this;
            }
        }

        public interface ITabListener
        {
            void OnTabSelected(Tab tab, FragmentTransaction ft);
            void OnTabUnselected(Tab tab, FragmentTransaction ft);
            void OnTabReselected(Tab tab, FragmentTransaction ft);
        }

        public interface IOnNavigationListener
        {
            bool OnNavigationItemSelected(int itemPosition, long itemId);
        }
    }
}
