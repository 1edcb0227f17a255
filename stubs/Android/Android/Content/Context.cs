// Stand-in of Android.Content.Context: the base of activities, services and the application.
using System;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using StandIn;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string AudioService = "audio", NotificationService = "notification", PowerService = "power", WifiService = "wifi",
            ClipboardService = "clipboard", LayoutInflaterService = "layout_inflater", ConnectivityService = "connectivity", WindowService = "window", AlarmService = "alarm";

        public Context ApplicationContext => Device.App;
        public AssetManager Assets => AssetManager.Instance;
        public Resources Resources => Device.Res;
        public Resources.Theme Theme => Resources.Themes;
        public PackageManager PackageManager => new PackageManager();
        public string PackageName => Device.Package;
        public ContentResolver ContentResolver => new ContentResolver();
        public Looper MainLooper => Looper.Main;
        public Java.IO.File FilesDir => Device.Dir("files");

        public Java.Lang.Object GetSystemService(string name) => Device.SystemService(name, this);

        public void StartActivity(Intent intent) => Device.StartActivity(intent, this, null, -1);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public ComponentName StartService(Intent service) => Device.StartService(service);
        public void SendBroadcast(Intent intent) => Device.Post(() => Device.Broadcast(intent));
        public bool BindService(Intent service, IServiceConnection conn, Bind flags) => Device.BindService(service, conn);
        public void UnbindService(IServiceConnection conn) => Device.UnbindService(conn);
    }
}
