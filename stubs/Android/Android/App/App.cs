// Stand-in of Android.App: dialogs, services, notifications, pending intents, alarms, results and the manifest attributes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Media.Session;
using Android.OS;
using StandIn;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public class Dialog : Java.Lang.Object
    {
        internal string Title, Message;
        internal string[] Items;
        internal EventHandler<DialogClickEventArgs> ItemClick;
        internal readonly Dictionary<int, (string Text, EventHandler<DialogClickEventArgs> Handler)> Buttons = new Dictionary<int, (string, EventHandler<DialogClickEventArgs>)>();
        internal bool Cancelable = true;

        public bool IsShowing => Device.Dialogs.Contains(this);

        public void Show()
        {
            if (!IsShowing) Device.Dialogs.Add(this);
        }

        public void Dismiss() => Device.Dialogs.Remove(this);
        public void Cancel() => Dismiss();

        // A tap on item which (0 or more) or on a button (-1 positive, -2 negative, -3 neutral).
        internal void Click(int which)
        {
            Dismiss();
            var handler = which >= 0 ? ItemClick : Buttons.TryGetValue(which, out var b) ? b.Handler : null;
            handler?.Invoke(this, new DialogClickEventArgs(which));
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class AlertDialog : Dialog
    {
        public const int ThemeDeviceDefaultDark = 4;

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog = new AlertDialog();

            /// <summary>
            /// The context and theme are ignored in this stub; Android styles the dialog from the
            /// given theme.
            /// </summary>
            public Builder(Context context) { }
            public Builder(Context context, int theme) { }

            public Builder SetTitle(int titleId) => SetTitle(Device.Res.GetString(titleId));
            public Builder SetTitle(string title) { dialog.Title = title; return this; }
            public Builder SetMessage(int messageId) => SetMessage(Device.Res.GetString(messageId));
            public Builder SetMessage(string message) { dialog.Message = message; return this; }
            public Builder SetCancelable(bool cancelable) { dialog.Cancelable = cancelable; return this; }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Items = items;
                dialog.ItemClick = handler;
                return this;
            }

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-1, Device.Res.GetString(textId), handler);
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-1, text, handler);
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-2, Device.Res.GetString(textId), handler);
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-2, text, handler);

            Builder Button(int which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons[which] = (text, handler);
                return this;
            }

            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }

    public enum StartCommandFlags { Redelivery = 1, Retry = 2 }
    public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }

    public abstract class Service : Context
    {
        internal int Started, ForegroundId;
        public Application Application => Device.App;
        public virtual void OnCreate() { }
        public virtual void OnDestroy() { }
        public abstract IBinder OnBind(Intent intent);
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public virtual void OnTaskRemoved(Intent rootIntent) { }
        /// <summary>
        /// Only the notification is posted here; nothing marks the service as a foreground service
        /// as Android does.
        /// </summary>
        public void StartForeground(int id, Notification notification) => Device.Notify(ForegroundId = id, notification);

        public void StopForeground(bool removeNotification)
        {
            if (removeNotification && ForegroundId != 0) Device.Notify(ForegroundId, null);
            ForegroundId = 0;
        }
        public void StopSelf() => Device.StopService(this);
    }

    public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }

    public class Notification : Java.Lang.Object
    {
        internal string Title, Text;
        internal readonly List<(string Title, PendingIntent Intent)> Actions = new List<(string, PendingIntent)>();
        internal PendingIntent ContentIntent;

        public PendingIntent DeleteIntent { get; set; }

        public override string ToString()
        {
            var s = Title + ": " + Text;
            foreach (var a in Actions) s += " [" + a.Title + "]";
            return s;
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context) { }

            /// <summary>
            /// The icon is ignored, and a notification without one is still accepted; Android's
            /// NotificationManager rejects a notification that has no valid small icon.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetLargeIcon(Bitmap b) => this;
            public Builder SetShowWhen(bool show) => this;
            public Builder SetVisibility(NotificationVisibility visibility) => this;
            public Builder SetStyle(Style style) => this;
            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetTicker(string tickerText) => this;
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            /// <summary>
            /// Ongoing is not recorded here, so nothing marks the notification as one the user
            /// cannot swipe away, as Android does.
            /// </summary>
            public Builder SetOngoing(bool ongoing) => this;

            public Builder AddAction(int icon, string title, PendingIntent intent)
            {
                n.Actions.Add((title, intent));
                return this;
            }

            public Notification Build() => n;
        }

        public abstract class Style : Java.Lang.Object { }

        public class MediaStyle : Style
        {
            public MediaStyle(Builder builder) { }
            public MediaStyle SetMediaSession(MediaSession.Token token) => this;
            public MediaStyle SetShowActionsInCompactView(params int[] actions) => this;
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) => Device.Notify(id, notification);
        public void Cancel(int id) => Device.Notify(id, null);
    }

    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x8000000 }

    public sealed class PendingIntent : Java.Lang.Object, IParcelable
    {
        internal readonly Intent Intent;
        readonly int requestCode;
        readonly Action<Intent> send;

        PendingIntent(Intent intent, int requestCode = 0, Action<Intent> send = null)
        {
            Intent = intent;
            this.requestCode = requestCode;
            this.send = send ?? (i => Device.StartActivity(i, Device.App, null, -1));
        }

        public IntentSender IntentSender => new IntentSender(this);
        /// <summary>
        /// Flags are ignored and each call makes a new object, so NoCreate never yields null and
        /// UpdateCurrent replaces nothing, unlike Android, where a matching pending intent is
        /// reused or looked up.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, requestCode);
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, requestCode, Device.Broadcast);
        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent, requestCode, i => Device.StartService(i));

        // Does what it was made for (starts the activity, sends the broadcast, starts the service), on the main thread.
        public void Send() => send(Intent);

        // As on Android, two pending intents are the same when their kind, request code, action, data and class match.
        internal bool Same(PendingIntent o) => o.send.Method == send.Method && o.requestCode == requestCode && o.Intent.Action == Intent.Action
            && Equals(o.Intent.Data?.ToString(), Intent.Data?.ToString()) && o.Intent.Component?.Type == Intent.Component?.Type;
    }

    public enum AlarmType { RtcWakeup = 0, Rtc = 1 }

    // Alarms go off by the device's clock (wall time in Unix milliseconds); one set with the same pending intent replaces it.
    public class AlarmManager : Java.Lang.Object
    {
        /// <summary>
        /// The alarm type is ignored, so Rtc and RtcWakeup are treated alike.
        /// </summary>
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Device.SetAlarm(operation, triggerAtMillis);
        public void Cancel(PendingIntent operation) => Device.SetAlarm(operation, null);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Content.PM.LaunchMode LaunchMode { get; set; }
        public Type ParentActivity { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Resource { get; set; }
        public string Value { get; set; }
    }
}

namespace Android.Content
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute { }
}
