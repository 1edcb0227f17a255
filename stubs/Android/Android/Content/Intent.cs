// Stand-in of Android.Content.Intent: an action or a class to start, with data, flags and extras.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionView = "android.intent.action.VIEW", ActionSend = "android.intent.action.SEND", ActionSendto = "android.intent.action.SENDTO",
            ActionPick = "android.intent.action.PICK", ActionChooser = "android.intent.action.CHOOSER", ActionMediaButton = "android.intent.action.MEDIA_BUTTON",
            ActionBootCompleted = "android.intent.action.BOOT_COMPLETED", ActionMyPackageReplaced = "android.intent.action.MY_PACKAGE_REPLACED",
            ExtraText = "android.intent.extra.TEXT", ExtraSubject = "android.intent.extra.SUBJECT", ExtraKeyEvent = "android.intent.extra.KEY_EVENT",
            ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS", ExtraIntent = "android.intent.extra.INTENT", ExtraTitle = "android.intent.extra.TITLE";

        Bundle extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, System.Type type) { Component = new ComponentName(packageContext, type); }

        public Intent(Intent o)
        {
            Action = o.Action; Data = o.Data; Type = o.Type; Package = o.Package; Component = o.Component; Flags = o.Flags;
            if (o.extras != null) foreach (var kv in o.extras.Map) Extras.Map[kv.Key] = kv.Value;
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; private set; }
        public string Package { get; private set; }
        public ComponentName Component { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Bundle Extras => extras ??= new Bundle();

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }
        public Intent SetComponent(ComponentName component) { Component = component; return this; }

        Intent Put(string name, object value) { Extras.Map[name] = value; return this; }
        public Intent PutExtra(string name, string value) => Put(name, value);
        public Intent PutExtra(string name, bool value) => Put(name, value);
        public Intent PutExtra(string name, int value) => Put(name, value);
        public Intent PutExtra(string name, float value) => Put(name, value);
        public Intent PutExtra(string name, int[] value) => Put(name, value);
        public Intent PutExtra(string name, IParcelable value) => Put(name, value);
        public Intent PutExtra(string name, IParcelable[] value) => Put(name, value);
        public Intent PutExtra(string name, Java.Lang.ICharSequence value) => Put(name, value);

        T Get<T>(string name, T defaultValue) => extras == null ? defaultValue : extras.Get(name, defaultValue);
        public string GetStringExtra(string name) => Get<string>(name, null);
        public bool GetBooleanExtra(string name, bool defaultValue) => Get(name, defaultValue);
        public int GetIntExtra(string name, int defaultValue) => Get(name, defaultValue);
        public float GetFloatExtra(string name, float defaultValue) => Get(name, defaultValue);
        public Java.Lang.Object GetParcelableExtra(string name) => Get<Java.Lang.Object>(name, null);

        public static Intent CreateChooser(Intent target, string title) => new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);
        public static Intent CreateChooser(Intent target, Java.Lang.ICharSequence title) => CreateChooser(target, title?.ToString());

        public override string ToString()
        {
            var s = Action ?? Component?.ClassName;
            if (Data != null) s += " " + Data;
            if (Type != null) s += " type=" + Type;
            if (extras != null)
                s += string.Concat(extras.Map.Select(kv => " " + kv.Key.Replace("android.intent.extra.", "") + "=" +
                    (kv.Value is Array a ? "[" + string.Join(", ", a.Cast<object>()) + "]" : kv.Value)));
            return s;
        }
    }
}
