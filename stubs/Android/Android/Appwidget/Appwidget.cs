// Stand-in of Android.Appwidget and RemoteViews: home-screen widgets placed on the device, with the views their provider sends.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using StandIn;

namespace Android.Appwidget
{
    public class AppWidgetProvider : BroadcastReceiver
    {
        public const string ActionAppwidgetUpdate = "android.appwidget.action.APPWIDGET_UPDATE", ActionAppwidgetEnabled = "android.appwidget.action.APPWIDGET_ENABLED";

        // An update names the widgets it is for (the device's does), else it is for all of this provider; none, no update.
        public override void OnReceive(Context context, Intent intent)
        {
            var manager = AppWidgetManager.GetInstance(context);
            var ids = intent.Extras.Get<int[]>(AppWidgetManager.ExtraAppwidgetIds, null) ?? manager.GetAppWidgetIds(new ComponentName(context, GetType()));
            if (intent.Action == ActionAppwidgetEnabled) OnEnabled(context);
            else if (intent.Action == ActionAppwidgetUpdate && ids.Length > 0) OnUpdate(context, manager, ids);
        }

        public virtual void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) { }
        public virtual void OnEnabled(Context context) { }
    }

    // The widgets placed on the home screen, by id, and the views each was last sent (as sent: later changes don't show).
    public class AppWidgetManager : Java.Lang.Object
    {
        public const string ExtraAppwidgetIds = "appWidgetIds";

        internal readonly Dictionary<int, System.Type> Placed = new Dictionary<int, System.Type>();
        internal readonly Dictionary<int, Android.Widget.RemoteViews> Views = new Dictionary<int, Android.Widget.RemoteViews>();

        public static AppWidgetManager GetInstance(Context context) => Device.Widgets;

        public int[] GetAppWidgetIds(ComponentName provider)
        {
            lock (Placed) return Placed.Where(p => p.Value == provider.Type).Select(p => p.Key).ToArray();
        }

        public void UpdateAppWidget(int appWidgetId, Android.Widget.RemoteViews views)
        {
            lock (Placed) Views[appWidgetId] = views.Copy();
        }
    }
}

namespace Android.Widget
{
    public class RemoteViews : Java.Lang.Object
    {
        internal readonly int Layout;
        internal readonly Dictionary<int, object> Images = new Dictionary<int, object>();
        internal readonly Dictionary<int, PendingIntent> Clicks = new Dictionary<int, PendingIntent>();
        internal readonly Dictionary<int, ViewStates> Visibility = new Dictionary<int, ViewStates>();

        public RemoteViews(string packageName, int layoutId) { Layout = layoutId; }

        internal RemoteViews Copy()
        {
            var copy = new RemoteViews(null, Layout);
            lock (this)
            {
                foreach (var kv in Images) copy.Images[kv.Key] = kv.Value;
                foreach (var kv in Clicks) copy.Clicks[kv.Key] = kv.Value;
                foreach (var kv in Visibility) copy.Visibility[kv.Key] = kv.Value;
            }
            return copy;
        }

        // The layout's views with what was set on them, as the home screen shows them.
        internal View Apply(Context context)
        {
            var root = LayoutInflater.From(context).Inflate(Layout, null);
            foreach (var kv in Visibility) root.FindViewById(kv.Key).Visibility = kv.Value;
            foreach (var kv in Images)
                if (kv.Value is Bitmap b) root.FindViewById<ImageView>(kv.Key).SetImageBitmap(b);
                else root.FindViewById<ImageView>(kv.Key).SetImageResource((int)kv.Value);
            return root;
        }

        // A provider may set views off the main thread (its artwork loaded) while it sends them.
        public void SetImageViewBitmap(int viewId, Bitmap bitmap) { lock (this) Images[viewId] = bitmap; }
        public void SetImageViewResource(int viewId, int srcId) { lock (this) Images[viewId] = srcId; }
        public void SetOnClickPendingIntent(int viewId, PendingIntent pendingIntent) { lock (this) Clicks[viewId] = pendingIntent; }
        public void SetViewVisibility(int viewId, ViewStates visibility) { lock (this) Visibility[viewId] = visibility; }
    }
}
