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

        public override void OnReceive(Context context, Intent intent)
        {
            var manager = AppWidgetManager.GetInstance(context);
            if (intent.Action == ActionAppwidgetEnabled) OnEnabled(context);
            else if (intent.Action == ActionAppwidgetUpdate) OnUpdate(context, manager, manager.GetAppWidgetIds(new ComponentName(context, GetType())));
        }

        public virtual void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) { }
        public virtual void OnEnabled(Context context) { }
    }

    public class AppWidgetManager : Java.Lang.Object
    {
        internal readonly Dictionary<int, System.Type> Placed = new Dictionary<int, System.Type>();
        internal readonly Dictionary<int, Android.Widget.RemoteViews> Views = new Dictionary<int, Android.Widget.RemoteViews>();

        public static AppWidgetManager GetInstance(Context context) => Device.Widgets;
        public int[] GetAppWidgetIds(ComponentName provider) => Placed.Where(p => p.Value == provider.Type).Select(p => p.Key).ToArray();
        public void UpdateAppWidget(int appWidgetId, Android.Widget.RemoteViews views) => Views[appWidgetId] = views;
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
        public void SetImageViewBitmap(int viewId, Bitmap bitmap) => Images[viewId] = bitmap;
        public void SetImageViewResource(int viewId, int srcId) => Images[viewId] = srcId;
        public void SetOnClickPendingIntent(int viewId, PendingIntent pendingIntent) => Clicks[viewId] = pendingIntent;
        public void SetViewVisibility(int viewId, ViewStates visibility) => Visibility[viewId] = visibility;
    }
}
