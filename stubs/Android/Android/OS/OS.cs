// Stand-in of Android.OS: bundles, the build version, binders, power locks and storage folders.
using System;
using System.Collections.Generic;
using StandIn;

namespace Android.OS
{
    public interface IParcelable { }
    public interface IBinder { }

    public class Binder : Java.Lang.Object, IBinder { }

    public class Bundle : Java.Lang.Object, IParcelable
    {
        internal readonly Dictionary<string, object> Map = new Dictionary<string, object>();

        // A value typed in as text (a device command's extra) reads as the number it spells.
        internal T Get<T>(string key, T defaultValue) => Map.TryGetValue(key, out var v) && v is T t ? t
            : v is string s && typeof(T).IsPrimitive ? (T)Convert.ChangeType(s, typeof(T), System.Globalization.CultureInfo.InvariantCulture) : defaultValue;
        public bool ContainsKey(string key) => Map.ContainsKey(key);
        public int GetInt(string key) => Get(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key, defaultValue);
        public string GetString(string key) => Get<string>(key, null);
        public string GetString(string key, string defaultValue) => Get(key, defaultValue);
        public bool GetBoolean(string key, bool defaultValue) => Get(key, defaultValue);
        public IParcelable GetParcelable(string key) => Get<IParcelable>(key, null);
        public IList<string> GetStringArrayList(string key) => Get<IList<string>>(key, null);
        public void PutInt(string key, int value) => Map[key] = value;
        public void PutString(string key, string value) => Map[key] = value;
        public void PutParcelable(string key, IParcelable value) => Map[key] = value;
        public void PutStringArrayList(string key, IList<string> value) => Map[key] = new List<string>(value);
    }

    public enum BuildVersionCodes { Lollipop = 21, M = 23 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The version is fixed at M, whatever the program asks.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.M;
        }
    }

    public enum WakeLockFlags { Partial = 1 }

    public class PowerManager : Java.Lang.Object
    {
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        public class WakeLock : Java.Lang.Object
        {
            public bool IsHeld { get; private set; }
            /// <summary>
            /// Not reference counted: one Release frees the lock after any number of Acquire calls,
            /// where Android's wake lock is reference counted by default.
            /// </summary>
            public void Acquire() => IsHeld = true;
            public void Release() => IsHeld = false;
        }
    }

    public static class Environment
    {
        public const string DirectoryPictures = "Pictures";
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => Device.Dir("external/" + type);
    }
}
