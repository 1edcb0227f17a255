// Stand-in of Android.App.Fragment, FragmentManager and FragmentTransaction: fragments put into containers of an activity, with their lifecycle and back stack.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using StandIn;

namespace Android.App
{
    public class Fragment : Java.Lang.Object
    {
        // Lifecycle level reached: 0 none, 1 created, 2 view created, 3 started, 4 resumed.
        internal int Level, Max;
        internal ViewGroup Parent;
        internal bool HasMenu;

        public Fragment() { }

        public Activity Activity { get; internal set; }
        public Bundle Arguments { get; set; }
        public View View { get; internal set; }
        public int Id { get; internal set; }
        /// <summary>
        /// Device.Res is returned even when no activity is attached; Android throws
        /// IllegalStateException for a detached fragment.
        /// </summary>
        public Resources Resources => Device.Res;
        public FragmentManager FragmentManager => Activity?.FragmentManager;

        public string GetString(int resId) => Resources.GetString(resId);
        public void StartActivity(Intent intent) => Device.StartActivity(intent, Activity, null, -1);
        public void StartActivityForResult(Intent intent, int requestCode) => Device.StartActivity(intent, Activity, this, requestCode);

        public void SetHasOptionsMenu(bool hasMenu)
        {
            HasMenu = hasMenu;
            if (Activity != null) Activity.MenuDirty = true;
        }

        public void RegisterForContextMenu(View view) => view.MenuOwner = this;
        public void UnregisterForContextMenu(View view) => view.MenuOwner = null;

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        // Moves the fragment up or down its lifecycle to level (started, level 3, has no callback here).
        internal void MoveTo(int level)
        {
            var host = Activity;
            while (level > Level)
            {
                // OnCreate and, below, OnCreateView always get a null bundle here, so state saved
                // before recreation does not come back as it does on Android.
                if (Level == 0) OnCreate(null);
                else if (Level == 1)
                {
                    Parent ??= Id != 0 ? host.FindViewById(Id) as ViewGroup : null;
                    View = OnCreateView(host.LayoutInflater, Parent, null);
                    if (View != null) Parent?.AddView(View);
                }
                else if (Level == 3) OnResume();
                Level++;
            }
            while (level < Level)
            {
                Level--;
                if (Level == 3) OnPause();
                else if (Level == 1)
                {
                    if (View != null) Parent?.RemoveView(View);
                    OnDestroyView();
                    View = null;
                }
                else if (Level == 0) { OnDestroy(); Activity = null; }
            }
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity Host;
        internal readonly List<Fragment> Added = new List<Fragment>();
        readonly List<FragmentTransaction> back = new List<FragmentTransaction>();
        readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();

        internal FragmentManager(Activity host) { Host = host; }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public void PopBackStack() => Device.Post(() => PopBack());

        internal void Commit(FragmentTransaction t)
        {
            pending.Add(t);
            Device.Post(Execute);
        }

        internal void Execute()
        {
            if (Host.Level == 0 || pending.Count == 0) return;
            var ts = pending.ToArray();
            pending.Clear();
            foreach (var t in ts)
            {
                t.Run();
                if (t.Back) back.Add(t);
            }
        }

        internal bool PopBack()
        {
            Execute();
            if (back.Count == 0) return false;
            var t = back[back.Count - 1];
            back.RemoveAt(back.Count - 1);
            t.Undo();
            return true;
        }

        // Puts f at max (4 shown, 1 kept on the back stack, 0 gone), bounded by the host's own level.
        internal void Set(Fragment f, int max)
        {
            f.Max = max;
            if (max > 0 && !Added.Contains(f)) Added.Add(f);
            f.Activity = Host;
            f.MoveTo(Math.Min(max, Host.Level));
            // As on Android, a fragment with a menu that comes or goes makes the options menu be built again.
            if (f.HasMenu) Host.MenuDirty = true;
            if (max == 0) Added.Remove(f);
        }

        internal void Dispatch()
        {
            foreach (var f in Added.ToArray()) f.MoveTo(Math.Min(f.Max, Host.Level));
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<(int Container, Fragment Fragment, bool Add, bool Replace)> ops = new List<(int, Fragment, bool, bool)>();
        readonly List<(Fragment Fragment, bool Added)> done = new List<(Fragment, bool)>();
        internal bool Back;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        internal bool IsEmpty => ops.Count == 0;
        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Op(containerViewId, fragment, true, false);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Op(containerViewId, fragment, true, true);
        public FragmentTransaction Remove(Fragment fragment) => Op(0, fragment, false, false);

        /// <summary>
        /// The name is ignored in this stub; Android keeps it so that popBackStack can pop back to
        /// the named entry.
        /// </summary>
        public FragmentTransaction AddToBackStack(string name)
        {
            Back = true;
            return this;
        }

        /// <summary>
        /// Always 0 here, and a second commit is not refused; Android returns the back-stack entry
        /// id, or a negative number without AddToBackStack, and throws when commit is called twice.
        /// </summary>
        public int Commit()
        {
            manager.Commit(this);
            return 0;
        }

        FragmentTransaction Op(int container, Fragment fragment, bool add, bool replace)
        {
            ops.Add((container, fragment, add, replace));
            return this;
        }

        internal void Run()
        {
            foreach (var op in ops)
            {
                if (op.Replace)
                    foreach (var old in manager.Added.Where(f => f.Id == op.Container && f.Max > 1).ToArray())
                        Drop(old);
                if (!op.Add) { Drop(op.Fragment); continue; }
                op.Fragment.Id = op.Container;
                manager.Set(op.Fragment, 4);
                done.Add((op.Fragment, true));
            }
        }

        void Drop(Fragment f)
        {
            manager.Set(f, Back ? 1 : 0);
            done.Add((f, false));
        }

        internal void Undo()
        {
            for (var i = done.Count - 1; i >= 0; i--) manager.Set(done[i].Fragment, done[i].Added ? 0 : 4);
            done.Clear();
        }
    }
}
