// Stand-in of Android.App.Activity and Application: a screen on the device's stack with its window, action bar, menus and lifecycle.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using StandIn;

namespace Android.App
{
    public class Activity : Context
    {
        // Lifecycle level reached: 0 new or destroyed, 2 created, 3 started, 4 resumed.
        internal int Level;
        internal bool Destroyed;
        internal Activity ResultTo;
        internal Fragment ResultFragment;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal readonly List<Action> Results = new List<Action>();
        internal bool NoTitle, MenuDirty = true;
        internal Menu Options;
        internal ActionMode Mode;
        FrameLayout root;
        ActionBar actionBar;
        FragmentManager fragments;
        LayoutInflater inflater;

        public Intent Intent { get; set; }
        public Application Application => Device.App;
        public bool IsFinishing { get; private set; }
        public ActionBar ActionBar => actionBar ??= new ActionBar(this);
        public Window Window { get; } = new Window();
        public FragmentManager FragmentManager => fragments ??= new Android.Support.V4.App.FragmentManager(this);
        public LayoutInflater LayoutInflater => inflater ??= new LayoutInflater(this);
        public MenuInflater MenuInflater => new MenuInflater(this);
        internal FrameLayout Root => root ??= new FrameLayout(this);

        public View FindViewById(int id) => Root.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void SetContentView(int layoutResID)
        {
            Root.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Root, true);
        }

        public void SetContentView(View view)
        {
            Root.RemoveAllViews();
            Root.AddView(view);
        }

        public bool RequestWindowFeature(WindowFeatures featureId)
        {
            if (featureId == WindowFeatures.NoTitle) NoTitle = true;
            // Every feature is reported as granted and only NoTitle is kept, whereas Android
            // returns whether the feature is supported and throws when called after content has
            // been added.
            return true;
        }

        public void StartActivityForResult(Intent intent, int requestCode) => Device.StartActivity(intent, this, null, requestCode);

        /// <summary>
        /// fillInIntent and all flags are ignored, and the sender's intent is always started as an
        /// activity, even for a broadcast or service pending intent; Android fills in the intent
        /// and sends it according to its kind.
        /// </summary>
        public void StartIntentSenderForResult(IntentSender intent, int requestCode, Intent fillInIntent, ActivityFlags flagsMask, ActivityFlags flagsValues, int extraFlags) =>
            Device.StartActivity(intent.Pending.Intent, this, null, requestCode);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            Device.Post(() => Device.Finish(this));
        }

        public void RunOnUiThread(Action action)
        {
            if (Looper.Main.IsCurrent) action();
            else Looper.Main.Post(action);
        }

        public ActionMode StartActionMode(ActionMode.ICallback callback)
        {
            var mode = new ActionMode(this, callback);
            if (!callback.OnCreateActionMode(mode, mode.Menu)) return null;
            callback.OnPrepareActionMode(mode, mode.Menu);
            return Mode = mode;
        }

        public void RegisterForContextMenu(View view) => view.MenuOwner = this;
        public void UnregisterForContextMenu(View view) => view.MenuOwner = null;

        public virtual void OnBackPressed()
        {
            if (!FragmentManager.PopBack()) Finish();
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnCreateContextMenu(IContextMenu menu, View v, IContextMenuContextMenuInfo menuInfo) { }
        public virtual bool OnContextItemSelected(IMenuItem item) => false;

        // Moves the activity and its fragments through the lifecycle to level (see Level); results wait for the start,
        // and one that finishes does not come back up.
        internal void MoveTo(int level)
        {
            // OnCreate always gets a null bundle here, so no saved state comes back as Android
            // gives it after an activity is recreated.
            if (level > Level && Level == 0 && !Destroyed) { OnCreate(null); Level = 2; FragmentManager.Execute(); }
            if (level > Level && IsFinishing) return;
            if (level > Level && Level == 2)
            {
                OnStart();
                Level = 3;
                FragmentManager.Dispatch();
                var results = Results.ToArray();
                Results.Clear();
                foreach (var r in results) r();
            }
            if (level > Level && Level == 3) { OnResume(); Level = 4; FragmentManager.Dispatch(); }
            if (level < Level && Level == 4) { Level = 3; FragmentManager.Dispatch(); OnPause(); }
            if (level < Level && Level == 3) { Level = 2; FragmentManager.Dispatch(); OnStop(); }
            if (level < Level && Level == 2) { Level = 0; Destroyed = true; FragmentManager.Dispatch(); OnDestroy(); }
        }

        internal void Deliver(int requestCode, Fragment fragment, Result resultCode, Intent data)
        {
            if (fragment != null) fragment.OnActivityResult(requestCode, resultCode, data);
            else OnActivityResult(requestCode, resultCode, data);
        }

        // The options menu as the activity and its fragments build it, rebuilt after a change.
        internal Menu OptionsMenu()
        {
            if (!MenuDirty && Options != null) return Options;
            MenuDirty = false;
            Options = new Menu(this);
            OnCreateOptionsMenu(Options);
            foreach (var f in FragmentManager.Added)
                if (f.HasMenu && f.Level >= 2) f.OnCreateOptionsMenu(Options, MenuInflater);
            return Options;
        }

        internal void Selected(IMenuItem item)
        {
            if (OnOptionsItemSelected(item)) return;
            foreach (var f in FragmentManager.Added.ToArray())
                if (f.HasMenu && f.OnOptionsItemSelected(item)) return;
        }
    }

    public class Application : Context
    {
        public Application() { }
        /// <summary>
        /// Both arguments are dropped here; in Xamarin.Android this constructor wraps the existing
        /// Java peer that the handle refers to.
        /// </summary>
        public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }
        public virtual void OnCreate() { }
    }
}
