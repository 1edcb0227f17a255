/*
 * Turns boot, package-replaced and the reminder service's notify and update broadcasts into a
 * wakeful start of ReminderService. Notify and update keep their own action, and the two system
 * events become a request to set reminders again.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using IxsaZo.Logging;
using IOException = System.IO.IOException;
using String = System.String;

namespace IxsaZo.Android {
	[BroadcastReceiver]
	[IntentFilter (new[] {
		Intent.ActionBootCompleted,
		Intent.ActionMyPackageReplaced
	})]
	[IntentFilter (new[] { ReminderService.ActionNotify, ReminderService.ActionUpdate })]
	public class ReminderBroadcastReceiver : WakefulBroadcastReceiver {
		private readonly Logger logger = LogManager.GetLogger ("ReminderBroadcastReceiver");

		public override void OnReceive (Context context, Intent intent) {
			var serviceIntent = new Intent (context, typeof (ReminderService));

			// Unknown actions leave serviceIntent without an action, so no service is started.
			switch (intent.Action) {
				case ReminderService.ActionNotify:
					serviceIntent.SetAction (intent.Action);
					// A missing extra reads as 0, so only a nonzero id is forwarded to the
					// service.
					var eventId = intent.GetIntExtra (ReminderService.EventId, 0);
					if (eventId != 0) {
						serviceIntent.PutExtra (ReminderService.EventId, eventId);
					}
					break;
				case ReminderService.ActionUpdate:
					serviceIntent.SetAction (intent.Action);
					break;
				case Intent.ActionBootCompleted:
				case Intent.ActionMyPackageReplaced:
					logger.Info ("Device rebooted or application updated; re-setting reminders");
					serviceIntent.SetAction (ReminderService.ActionSetReminders);
					break;
			}

			if (serviceIntent.Action != null) {
				// The wakeful start holds a wake lock so the device stays awake while the service
				// picks up the intent.
				StartWakefulService (context, serviceIntent);
			}
		}
	}
}
