/*
 * Turns system audio broadcasts into playback commands. When the audio output is about to become
 * noisy, for example because headphones were unplugged, it sends a stop command. Media button key
 * events are mapped to toggle, play, stop, previous or next actions. Each command is sent as a
 * PlaybackService action intent that is limited to this app's package.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Views;
using IxsaZo.Logging;
using IxsaZo.Playback;

namespace IxsaZo.Android.Playback
{
	[BroadcastReceiver]
	[IntentFilter(new [] { AudioManager.ActionAudioBecomingNoisy, Intent.ActionMediaButton })]
	public class MusicIntentReceiver : BroadcastReceiver
	{
		private readonly Logger logger = LogManager.GetLogger ("MusicIntentReceiver");

		public MusicIntentReceiver ()
		{
		}

		public string ComponentName {
			get { return Class.Name; }
		}

		public override void OnReceive (Context context, Intent intent)
		{
			switch (intent.Action) {
			case AudioManager.ActionAudioBecomingNoisy:
				logger.Info ("Becoming noisy, pausing");
				var stopIntent = new Intent (PlaybackService.ActionStop);
				// Setting the package makes the action intent explicit, because newer Android
				// releases refuse to start a service from an implicit intent.
				stopIntent.SetPackage (context.ApplicationContext.PackageName);
				context.StartService (stopIntent);
				break;
			
			case Intent.ActionMediaButton:
				var keyEvent = (KeyEvent) intent.GetParcelableExtra (Intent.ExtraKeyEvent);
				HandleMediaButton (context, keyEvent);
				break;
			}
		}

		private void HandleMediaButton(Context context, KeyEvent keyEvent)
		{
			logger.Info ("Media button pressed: {0}", keyEvent.KeyCode);

			// Only the key release starts a command, so one press, which sends both a down and an
			// up event, triggers it once.
			if (keyEvent.Action != KeyEventActions.Up)
				return;

			Intent intent = null;

			// Pause is treated as stop, rewind as previous and fast forward as next; any other key
			// leaves intent null, and then no service is started.
			switch (keyEvent.KeyCode) {
			case Keycode.Headsethook:
			case Keycode.MediaPlayPause:
				intent = new Intent (PlaybackService.ActionTogglePlayback);
				break;
			
			case Keycode.MediaPlay:
				intent = new Intent (PlaybackService.ActionPlay);
				break;

			case Keycode.MediaPause:
			case Keycode.MediaStop:
				intent = new Intent (PlaybackService.ActionStop);
				break;
			
			case Keycode.MediaPrevious:
			case Keycode.MediaRewind:
				intent = new Intent (PlaybackService.ActionPrevious);
				break;
			
			case Keycode.MediaNext:
			case Keycode.MediaFastForward:
				intent = new Intent (PlaybackService.ActionNext);
				break;
			}

			if (intent != null) {
				intent.SetPackage (context.ApplicationContext.PackageName);
				context.StartService (intent);
			}
		}
	}
}
