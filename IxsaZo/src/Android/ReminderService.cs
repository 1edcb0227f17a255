using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using IxsaZo.Android.Activities;
using IxsaZo.Api;
using IxsaZo.Logging;

namespace IxsaZo.Android {
	/// <summary>
	/// Delivers show reminders. ActionUpdate (the reminders changed) and ActionSetReminders (after a
	/// boot or an update) set an alarm at the start of each upcoming event of a reminded show, and
	/// cancel those of the others; the alarm comes back through ReminderBroadcastReceiver as
	/// ActionNotify with the EventId, which posts a notification naming the show and its channel.
	/// Each intent's wake lock is released when its work is done.
	/// </summary>
	[Service]
	public class ReminderService : Service {
		public const string ActionNotify = "com.ixsazo.ReminderService.NOTIFY";
		public const string ActionUpdate = "com.ixsazo.ReminderService.UPDATE";
		public const string ActionSetReminders = "com.ixsazo.ReminderService.SET_REMINDERS";
		public const string EventId = "EVENT_ID";

		private readonly Logger logger = LogManager.GetLogger ("ReminderService");

		public override IBinder OnBind (Intent intent) {
			return null;
		}

		public override StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) {
			HandleIntent (intent);
			return StartCommandResult.NotSticky;
		}

		private async void HandleIntent (Intent intent) {
			try {
				var app = ((Application) Application).App;
				await app.EnsureChannelsLoaded ();
				if (intent.Action == ActionNotify) {
					Notify (app, intent.GetIntExtra (EventId, 0));
				} else {
					SetReminders (app);
				}
			} catch (Exception e) {
				logger.ErrorException ("Reminders not handled", e);
			} finally {
				WakefulBroadcastReceiver.CompleteWakefulIntent (intent);
				StopSelf ();
			}
		}

		private void SetReminders (IxsaZoApplication app) {
			var alarmManager = (AlarmManager) GetSystemService (AlarmService);
			foreach (var @event in app.UpcomingEvents ?? new List<IxsaZoAPI.Event> ()) {
				var notify = new Intent (this, typeof (ReminderBroadcastReceiver)).SetAction (ActionNotify).PutExtra (EventId, (int) @event.Id);
				var alarm = PendingIntent.GetBroadcast (this, (int) @event.Id, notify, PendingIntentFlags.UpdateCurrent);
				if (app.EventReminder.IsGlobalShowReminderEnabled && app.EventReminder.IsSubscribedToShow (@event.Show) && @event.StartAt > DateTimeOffset.Now) {
					alarmManager.Set (AlarmType.RtcWakeup, @event.StartAt.Value.ToUnixTimeMilliseconds (), alarm);
				} else {
					alarmManager.Cancel (alarm);
				}
			}
		}

		private void Notify (IxsaZoApplication app, int eventId) {
			var @event = app.GetEvent (eventId);
			if (@event == null) {
				logger.Warn ("No event {0} to remind of", eventId);
				return;
			}
			var open = PendingIntent.GetActivity (this, 0, new Intent (this, typeof (SplashActivity)), PendingIntentFlags.UpdateCurrent);
			var notification = new Notification.Builder (this)
				.SetSmallIcon (Resource.Drawable.icon)
				.SetContentTitle (@event.Show.Name)
				.SetContentText (Resources.GetString (Resource.String.reminder_notification_text, @event.Show.Channel?.Name))
				.SetContentIntent (open)
				.Build ();
			((NotificationManager) GetSystemService (NotificationService)).Notify (eventId, notification);
		}
	}
}
