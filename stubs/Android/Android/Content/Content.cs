// Stand-in of Android.Content: receivers, components, service connections, the clipboard, shared preferences and flags.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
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

    public sealed class ContentResolver : Java.Lang.Object { }

    public sealed class IntentSender : Java.Lang.Object
    {
        internal readonly PendingIntent Pending;
        internal IntentSender(PendingIntent pending) { Pending = pending; }
    }

    public interface ISharedPreferences
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    // Preferences kept as JSON in ANDROID_DATA/shared_prefs/NAME.json, one typed value a key.
    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
    {
        readonly string path;
        readonly Dictionary<string, JsonElement> map;
        Dictionary<string, JsonElement> edit;

        SharedPreferences(string path)
        {
            this.path = path;
            map = File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) : new Dictionary<string, JsonElement>();
        }

        internal static ISharedPreferences Get(string name)
        {
            lock (Device.Prefs)
            {
                if (!Device.Prefs.TryGetValue(name, out var p))
                    Device.Prefs[name] = p = new SharedPreferences(Path.Combine(Device.Dir("shared_prefs").Path, name + ".json"));
                return p;
            }
        }

        T Get<T>(string key, T defValue)
        {
            lock (map) return map.TryGetValue(key, out var v) ? v.Deserialize<T>() : defValue;
        }

        public bool Contains(string key) { lock (map) return map.ContainsKey(key); }
        public string GetString(string key, string defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit()
        {
            lock (map) edit = new Dictionary<string, JsonElement>(map);
            return this;
        }

        ISharedPreferencesEditor Put(string key, object value)
        {
            edit[key] = JsonSerializer.SerializeToElement(value);
            return this;
        }

        public ISharedPreferencesEditor PutString(string key, string value) => value == null ? Remove(key) : Put(key, value);
        public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
        public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
        public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
        public ISharedPreferencesEditor Remove(string key) { edit.Remove(key); return this; }
        public ISharedPreferencesEditor Clear() { edit.Clear(); return this; }

        public bool Commit()
        {
            lock (map)
            {
                map.Clear();
                foreach (var kv in edit) map[kv.Key] = kv.Value;
                File.WriteAllText(path, JsonSerializer.Serialize(map));
            }
            return true;
        }

        public void Apply() => Commit();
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
