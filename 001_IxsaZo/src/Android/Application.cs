using System;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace IxsaZo.Android
{
    /// <summary>
    /// The app's Android application, made before any screen: it makes the core app, which keeps its
    /// data in the app's files folder.
    /// </summary>
    [Application]
    public class Application : global::Android.App.Application
    {
        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static Application Instance { get; private set; }

        public IxsaZoApplication App { get; private set; }

        public override void OnCreate()
        {
            base.OnCreate();
            Instance = this;
            App = new IxsaZoApplication(FilesDir.AbsolutePath);
            // A reminder set or removed, or all switched, changes the alarms.
            App.EventReminder.PropertyChanged += (sender, e) =>
                SendBroadcast(new Intent(this, typeof(ReminderBroadcastReceiver)).SetAction(ReminderService.ActionUpdate));
        }
    }
}
