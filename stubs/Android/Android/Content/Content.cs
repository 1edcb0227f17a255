// Stand-in of Android.Content: receivers, components, service connections, the clipboard, flags and the content resolver.
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using StandIn;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { Zero = 0, ClearTop = 0x4000000, ClearTask = 0x8000, NewTask = 0x10000000 }

    [Flags]
    public enum Bind { AutoCreate = 1 }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public sealed class ComponentName : Java.Lang.Object, IParcelable
    {
        internal readonly Type Type;

        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
            Type = Device.FindClass(cls);
        }

        public ComponentName(Context context, Java.Lang.Class cls) : this(Device.Package, cls.Name) { }

        public ComponentName(Context context, Type cls)
        {
            PackageName = Device.Package;
            ClassName = cls.FullName;
            Type = cls;
        }

        public string PackageName { get; }
        public string ClassName { get; }
    }

    public interface IServiceConnection
    {
        void OnServiceConnected(ComponentName name, OS.IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    public sealed class ClipData : Java.Lang.Object
    {
        internal string Label, Text;
        public static ClipData NewPlainText(string label, string text) => new ClipData { Label = label, Text = text };
    }

    public sealed class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip { get; set; }
    }

    public class LabeledIntent : Intent
    {
        public LabeledIntent(Intent origIntent, string sourcePackage, Java.Lang.ICharSequence nonLocalizedLabel, int icon) : base(origIntent) { }
    }

    public sealed class ContentResolver : Java.Lang.Object
    {
        // This device has no content providers, so a query finds none, as Android answers for a Uri that no provider serves.
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
    }

    public sealed class IntentSender : Java.Lang.Object
    {
        internal readonly PendingIntent Pending;
        internal IntentSender(PendingIntent pending) { Pending = pending; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    // No other app is installed on the stand-in device, so nothing answers an intent but the app itself.
    public class PackageManager : Java.Lang.Object
    {
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, int flags) => new List<ResolveInfo>();
    }

    public class ResolveInfo : Java.Lang.Object
    {
        public ActivityInfo ActivityInfo { get; set; }
        public int Icon { get; set; }
        public Java.Lang.ICharSequence LoadLabel(PackageManager pm) => null;
    }

    public class ActivityInfo : Java.Lang.Object
    {
        public string Name { get; set; }
        public string PackageName { get; set; }
    }
}

namespace Android.Database
{
    public interface ICursor : Android.Runtime.IJavaObject
    {
        int GetColumnIndexOrThrow(string columnName);
        string GetString(int columnIndex);
        bool MoveToFirst();
    }
}
