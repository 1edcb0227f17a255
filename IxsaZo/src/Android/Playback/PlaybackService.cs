/*
 * Runs radio-style stream playback as an Android service and mirrors the shared AudioPlayer's
 * state to the system: the notification, the lock screen and other media controllers. Commands
 * arrive as intents in OnStartCommand, as MediaSession callbacks, or as audio-focus changes. They
 * all go through Play and Stop, which manage audio focus, Wi-Fi and CPU locks, and the background
 * thread that StreamAudio runs on. Property changes on the app and the player flow back through
 * the two PropertyChanged handlers into UpdateState, UpdateMetadata, UpdateChannel and
 * UpdateTrackImage, which rebuild the notification and session metadata. Stream callbacks arrive
 * off the main thread and are posted to the main-looper handler before they touch the player.
 */
#region

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Media.Audiofx;
using Android.Media.Session;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Views;
using IxsaZo.Android.Support;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.Streaming;
using Nito.AsyncEx;
using Math = System.Math;

#endregion

namespace IxsaZo.Android.Playback {
    [Service]
    [IntentFilter(new[] {ActionPlay, ActionStop, ActionFadeOutStop, ActionTogglePlayback, ActionPrevious, ActionNext})]
    [UsedImplicitly]
    public partial class PlaybackService : Service, AudioManager.IOnAudioFocusChangeListener,
        SeamlessIcecastConnection.IStreamProvider
    {
        #region Constants

        // Command actions handled by OnStartCommand. The IntentFilter above lists the six playback
        // commands, while the dismiss action is only sent through explicit intents aimed at this
        // service's class.
        public const string ActionPlay = "com.ixsazo.PlaybackService.PLAY";
        public const string ActionStop = "com.ixsazo.PlaybackService.STOP";
        public const string ActionFadeOutStop = "com.ixsazo.PlaybackService.FADE_OUT_STOP";
        public const string ActionTogglePlayback = "com.ixsazo.PlaybackService.TOGGLE_PLAYBACK";
        public const string ActionPrevious = "com.ixsazo.PlaybackService.PREVIOUS";
        public const string ActionNext = "com.ixsazo.PlaybackService.NEXT";
        public const string ActionNotificationDismissed = "com.ixsazo.PlaybackService.NOTIFICATION_DISMISSED";
        // Broadcast actions sent to the rest of the app when progress, state, channel or track
        // change.
        public const string ActionPlaybackProgressChanged = "com.ixsazo.PlaybackService.PLAYBACK_PROGRESS_CHANGED";

        public const string ActionPlaybackStateChanged =
            "com.ixsazo.PlaybackService.PLAYBACK_STATE_CHANGED";

        public const string ActionPlaybackCurrentChannelChanged =
            "com.ixsazo.PlaybackService.PLAYBACK_CURRENT_CHANNEL_CHANGED";

        public const string ActionPlaybackCurrentTrackChanged =
            "com.ixsazo.PlaybackServerice.PLAYBACK_CURRENT_TRACK_CHANGED";

        // ExtraTimeDelay carries a float of seconds on progress broadcasts. ExtraFadeDuration
        // carries the fade-out length in seconds for ActionFadeOutStop.
        public const string ExtraTimeDelay = "PLAYER_TIME_DELAY";
        public const string ExtraFadeDuration = "FADE_DURATION";

        // How long Stop waits before giving up audio focus on devices older than Lollipop.
        public const int AbandonAudioFocusDelayMinutes = 10;

        public const float MaximumSecondsToBufferIntoAudioTrack = 5f;
        private const float DuckingVolume = 0.1f;

        #endregion

        #region Fields

        private const int NotificationId = 1;

        private AudioManager audioManager;
        private NotificationManager notificationManager;
        private Notification notification;

        // Volatile because focus callbacks, Stop and OnDestroy all read and write it.
        private volatile AudioFocusState audioFocusState;

        private WifiManager.WifiLock wifiLock;

        // wake lock to make sure streaming continues when the device is asleep
        private global::Android.OS.PowerManager.WakeLock wakeLock;
        private MediaSession mediaSession;
        private MediaMetadata currentMediaMetadata;

        private RemoteControlClient
            remoteControlClient; // unused on newer devices, but mandatory for lower versions

        private ComponentName mediaButtonReceiverComponent; // unused on newer devices

        private readonly Logger logger = LogManager.GetLogger("PlaybackService");

        private IxsaZoApplication app;

        // Cancelled by StopAudio to end the stream loop. It is null whenever no stream has been
        // started.
        private CancellationTokenSource playbackCancellationTokenSource;
        private Handler handler;

        private volatile IxsaZoApplication.NetworkType activeNetworkType;
        private readonly object onlyStreamOneAtATime = new object();
        // Guards Play and Stop against running twice. It is set before audio focus is requested
        // and reset if the request fails.
        private bool playing;

        // Set by the timed Stop overload just before it waits out the fade.
        private float fadeDuration;
        private volatile bool fadeRequested;

        // Pending delayed focus abandon. Play and OnDestroy cancel it so focus is not dropped
        // while it is still wanted.
        private CancellationTokenSource abandonCts;
        private int screenWidth, screenHeight;
        // Saved only on a transient focus loss, so that GainedAudioFocus knows whether to resume.
        private AudioPlayer.PlayerState playerStateBeforeAudioFocusLoss;
        private Bitmap currentChannelImg;
        private Bitmap currentTrackImg;

        private float hardwareAudioBufferSeconds;

        // Single dedicated thread that StreamAudio runs on. backgroundPlaybackTask is the task
        // StopAudio waits on.
        private AsyncContextThread backgroundPlaybackThread;
        private Task backgroundPlaybackTask;

        // Kept in step with the app by AppOnPropertyChanged, so stream code can read it without
        // touching the app object.
        public IxsaZoApplication.NetworkType ActiveNetworkType {
            get { return activeNetworkType; }
        }

        // Builds a log line listing each decoder, not encoder, that supports at least one "audio/"
        // MIME type, formatted as Name[type type] and joined with commas. Codecs with no audio
        // types are skipped.
        private static string AudioCodecDescriptions {
            get {
                int count = MediaCodecList.CodecCount;

                var descriptions = new List<string>();
                for (int i = 0; i < count; i++) {
                    MediaCodecInfo info = MediaCodecList.GetCodecInfoAt(i);

                    if (info.IsEncoder) {
                        continue;
                    }

                    string[] audioCapabilities =
                        info.GetSupportedTypes().Where(c => c.StartsWith("audio/")).ToArray();
                    if (audioCapabilities.Length == 0) {
                        continue;
                    }

                    descriptions.Add(string.Format("{0}[{1}]", info.Name, string.Join(" ", audioCapabilities)));
                }

                return string.Join(", ", descriptions);
            }
        }

        // Loads the channel art lazily on first read when a channel is set. Setting it to null
        // forces a reload on the next read.
        private Bitmap CurrentChannelImg {
            get {
                if (currentChannelImg == null && app.AudioPlayer.CurrentChannel != null) {
                    currentChannelImg = ((Application) Application).GetChannelArt(app.AudioPlayer.CurrentChannel);
                }

                return currentChannelImg;
            }
            set { currentChannelImg = value; }
        }

        // Falls back to the channel art whenever no track image has been decoded, so readers get
        // the best image available or null.
        private Bitmap CurrentTrackImg {
            get { return currentTrackImg ?? CurrentChannelImg; }
            set { currentTrackImg = value; }
        }

        #endregion

        #region Service events

        // Subscribes to app and player changes, caches the screen size for bitmap decoding, and
        // creates the locks and the media control objects the device needs. Play and Stop rely on
        // these being set here.
        public override void OnCreate() {
            base.OnCreate();

            logger.Info("Creating service. Supported audio codecs on this device: {0}", AudioCodecDescriptions);

            app = ((IxsaZo.Android.Application) Application).App;

            app.PropertyChanged += AppOnPropertyChanged;
            app.AudioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;

            activeNetworkType = app.ActiveNetworkType;

            screenWidth = Resources.DisplayMetrics.WidthPixels;
            screenHeight = Resources.DisplayMetrics.HeightPixels;

            // Callbacks from the stream thread are posted through this handler so that player
            // properties change on the main thread.
            handler = new Handler(MainLooper);

            backgroundPlaybackThread = new AsyncContextThread();

            audioManager = (AudioManager) GetSystemService(AudioService);

            var wm = (WifiManager) GetSystemService(WifiService);
            wifiLock = wm.CreateWifiLock(global::Android.Net.WifiMode.FullHighPerf, "streamingWifiLock");

            var powerManager = (PowerManager) GetSystemService(PowerService);
            wakeLock = powerManager.NewWakeLock(WakeLockFlags.Partial, "streamingCpuLock");

            notificationManager = (NotificationManager) GetSystemService(NotificationService);

            // Before Lollipop, media buttons are routed as broadcasts to the MusicIntentReceiver
            // component, and the lock screen is driven by a RemoteControlClient. Both are
            // registered with the AudioManager only when Play runs.
            if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop) {
                mediaButtonReceiverComponent =
                    new ComponentName(PackageName, new MusicIntentReceiver().ComponentName);

                var mediaButtonIntent = new Intent(Intent.ActionMediaButton);
                mediaButtonIntent.SetComponent(mediaButtonReceiverComponent);

                // Set up the remote control class, which allows other apps to see a view of what
                // we have going on, and control us.
                remoteControlClient =
                    new RemoteControlClient(PendingIntent.GetBroadcast(ApplicationContext, 0, mediaButtonIntent, 0));
            } else {
                // Lollipop and later use a MediaSession. Transport controls go to
                // MediaSessionCallback, and the button receiver intent starts this service with
                // ActionPlay.
                var mediaSessionCallback = new MediaSessionCallback(this);

                mediaSession = new MediaSession(ApplicationContext, "PlaybackService");
                mediaSession.SetCallback(mediaSessionCallback);

                var mediaButtonIntent = new Intent(ApplicationContext, GetType());
                mediaButtonIntent.SetAction(ActionPlay);

                PendingIntent mediaPendingIntent = PendingIntent.GetService(ApplicationContext, 1,
                    mediaButtonIntent,
                    PendingIntentFlags.UpdateCurrent);
                mediaSession.SetMediaButtonReceiver(mediaPendingIntent);

                mediaSession.SetFlags(MediaSessionFlags.HandlesMediaButtons | MediaSessionFlags.HandlesTransportControls);

                // Publishes the initial stopped state so that controllers see a valid playback
                // state before the first Play.
                UpdateState();
            }
        }

        // Swiping the app away from recents ends the service, and OnDestroy then releases
        // playback.
        public override void OnTaskRemoved(Intent rootIntent) {
            base.OnTaskRemoved(rootIntent);

            logger.Info("Task Removed, destroying service.");

            StopSelf();
        }

        public override void OnDestroy() {
            logger.Info("Destroying service");

            // Service is being killed, so make sure we release our resources
            Stop();

            // The thread is disposed only after Stop, because StopAudio waits for the task running
            // on it.
            backgroundPlaybackThread.Dispose();
            backgroundPlaybackThread = null;

            // Cancelling here keeps a pending delayed abandon from firing on a destroyed service.
            if (abandonCts != null) {
                abandonCts.Cancel();
                abandonCts.Dispose();
                abandonCts = null;
            }

            // Covers the transient-loss case, where Stop leaves focus held so that the regain
            // callback can arrive.
            if (audioFocusState != AudioFocusState.NoFocus) {
                AbandonAudioFocus();
            }

            // Undoes the registrations that Play made on older devices.
            if (remoteControlClient != null) {
                audioManager.UnregisterMediaButtonEventReceiver(mediaButtonReceiverComponent);
                audioManager.UnregisterRemoteControlClient(remoteControlClient);

                remoteControlClient = null;
            }

            if (mediaSession != null) {
                mediaSession.Release();
            }

            // Drops the bitmap references held for the notification and metadata.
            CurrentTrackImg = null;
            CurrentChannelImg = null;

            app.PropertyChanged -= AppOnPropertyChanged;
            app.AudioPlayer.PropertyChanged -= AudioPlayerOnPropertyChanged;

            // Clears posted work so that no stream callback runs against a destroyed service.
            handler.RemoveCallbacksAndMessages(null);
            handler = null;

            audioManager = null;

            // Removes the notification that UpdateNotification left behind after StopForeground.
            if (notification != null) {
                notificationManager.Cancel(NotificationId);
            }

            base.OnDestroy();
        }

        // Maps each command action to a playback call. Every path returns NotSticky, so the system
        // does not recreate the service after killing it.
        [SuppressMessage("ReSharper", "ObsoleteMemberLongDescription")]
        [Obsolete("deprecated")]
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) {
            // A null intent comes from a system restart with no command, so it returns without
            // doing anything.
            if (intent == null) {
                logger.Debug("OnStartCommand: no intent specified, starting not sticky");
                return StartCommandResult.NotSticky;
            }

            logger.Debug("Command intent received: {0}", intent.Action);

            // With no member session, the dismiss, stop and fade-out actions return here
            // unhandled. Other actions reach the switch, where Play and the skip methods check the
            // session themselves.
            if (app.MemberSession == null) {
                //Services are invoked when AudioEffect sessions are opened, but we don't want to do that unless we are logged in
                if (intent.Action != null && new[] {ActionNotificationDismissed, ActionStop, ActionFadeOutStop}
                                                 .Contains(intent.Action)) {
                    return StartCommandResult.NotSticky;
                }
            }

            switch (intent.Action) {
            case ActionPlay:
                Play();
                break;
            case ActionStop:
                Stop();
                break;
            case ActionFadeOutStop:
                // The fade length defaults to 3 seconds when the intent carries no
                // ExtraFadeDuration.
                Stop(intent.GetFloatExtra(ExtraFadeDuration, 3.0f));
                break;
            case ActionTogglePlayback:
                TogglePlayback();
                break;
            case ActionPrevious:
                SkipToPreviousChannel();
                break;
            case ActionNext:
                SkipToNextChannel();
                break;
            case ActionNotificationDismissed:
                StopSelf();
                break;
            }

            // Unknown or null actions fall through the switch and do nothing.
            return StartCommandResult.NotSticky;
        }

        // Stream-provider hook. It posts the player's async lookup to the main thread and blocks
        // on a one-slot queue until the result arrives, so it must run off the main looper thread
        // or it would wait on itself.
        public Uri NextStreamUri() {
            var queue = new BlockingCollection<Uri>(1);

            handler.Post(async () => queue.Add(await app.AudioPlayer.NextStreamUri()));

            Uri uri = queue.Take();
            queue.Dispose();

            return uri;
        }

        // Forwards byte counts reported by the stream connection to the app-wide usage counter.
        public void DataConsumed(DataUseCounter.UsageType usageType, long amount) {
            app.DataUseCounter.Count(usageType, amount);
        }

        // Returns null, so clients cannot bind; the service is driven only by start intents and
        // callbacks.
        public override IBinder OnBind(Intent intent) {
            return null;
        }

        #endregion

        #region Audio events

        // Gain resumes playback and every kind of loss goes to LostAudioFocus. Other focus codes
        // are ignored.
        public void OnAudioFocusChange(AudioFocus focusChange) {
            switch (focusChange) {
            case AudioFocus.Gain:
                GainedAudioFocus();
                break;
            case AudioFocus.Loss:
            case AudioFocus.LossTransient:
            case AudioFocus.LossTransientCanDuck:
                LostAudioFocus(focusChange);
                break;
            }
        }

        // A permanent loss stops playback and records that no focus is held. A transient loss also
        // stops but keeps the registration for the regain callback. A duck loss only records the
        // state.
        private void LostAudioFocus(AudioFocus focusChange) {
            switch (focusChange) {
            case AudioFocus.Loss:
                logger.Info("Lost audio focus, permanently.");
                audioFocusState = AudioFocusState.NoFocus;
                Stop();
                break;
            case AudioFocus.LossTransient:
                string resumeStatus;
                if (app.AudioPlayer.State == AudioPlayer.PlayerState.Idle) {
                    resumeStatus = "Not playing, so not resuming after regaining focus.";
                }
                else {
                    resumeStatus = "Will resume playback when regained focus.";
                }

                logger.Info("Lost audio focus, transient. {0}", resumeStatus);
                audioFocusState = AudioFocusState.NoFocusTransient;

                // This must be read before Stop, because Stop sets the player to Idle. Reading it
                // afterwards would make GainedAudioFocus never resume.
                playerStateBeforeAudioFocusLoss = app.AudioPlayer.State;

                Stop();
                break;
            // Playback keeps running. Only the recorded state changes.
            case AudioFocus.LossTransientCanDuck:
                logger.Info("Lost audio focus, can duck.");
                audioFocusState = AudioFocusState.NoFocusCanDuck;
                break;
            }
        }

        // Resumes only when the state saved at a transient loss was not Idle. Play ignores the
        // call if playback is already running.
        private void GainedAudioFocus() {
            logger.Info("(Re)gained audio focus");
            audioFocusState = AudioFocusState.Focused;

            if (playerStateBeforeAudioFocusLoss != AudioPlayer.PlayerState.Idle) {
                Play();
            }
        }

        #endregion

        #region Notifications

        // Adds one button whose pending intent restarts this service with the given action.
        // Request code 1 is shared by all buttons; the actions differ, so each pending intent
        // stays distinct.
        private void AddNotificationAction(Notification.Builder notificationBuilder, string intentAction) {
            int notificationIcon = 0;
            int toolTipResource = 0;

            switch (intentAction) {
            case ActionPlay:
                notificationIcon = Resource.Drawable.MediaPlayIcon;
                toolTipResource = Resource.String.NotificationPlayTip;
                break;
            case ActionStop:
                notificationIcon = Resource.Drawable.MediaStopIcon;
                toolTipResource = Resource.String.NotificationStopTip;
                break;
            case ActionPrevious:
                notificationIcon = Resource.Drawable.MediaPreviousIcon;
                toolTipResource = Resource.String.NotificationPreviousTip;
                break;
            case ActionNext:
                notificationIcon = Resource.Drawable.MediaNextIcon;
                toolTipResource = Resource.String.NotificationNextTip;
                break;
            }

            var actionIntent = new Intent(ApplicationContext, GetType());
            actionIntent.SetAction(intentAction);

            PendingIntent pendingActionIntent = PendingIntent.GetService(ApplicationContext, 1, actionIntent,
                PendingIntentFlags.UpdateCurrent);

            string toolTip = Resources.GetString(toolTipResource);
            notificationBuilder.AddAction(notificationIcon, toolTip, pendingActionIntent);
        }

        // Rebuilds the whole notification from the player's current channel, track and state. When
        // ongoing is true the service is kept in the foreground; otherwise it leaves the
        // foreground and the notification stays as a dismissible one.
        private void UpdateNotification(bool ongoing = true) {
            // No notification is created while idle unless one already exists, so a stopped,
            // never-played service shows nothing.
            if (notification == null && app.AudioPlayer.State == AudioPlayer.PlayerState.Idle) {
                return;
            }

            IxsaZoAPI.Channel channel = app.AudioPlayer.CurrentChannel;

            string channelName = channel != null ? channel.Name : Resources.GetString(Resource.String.AppName);
            string trackName = app.AudioPlayer.Track != null
                ? string.Format("{0} - {1}", app.AudioPlayer.Track.Artist.Name, app.AudioPlayer.Track.DisplayTitle)
                : string.Empty;

            var notificationIntent = new Intent(ApplicationContext, typeof (MainActivity));
            notificationIntent.PutExtra(PlayerFragment.ExtraInitialExpandedState, true);
            PendingIntent pendingNotificationIntent = PendingIntent.GetActivity(ApplicationContext, 0,
                notificationIntent, PendingIntentFlags.UpdateCurrent);

            var notificationBuilder = new Notification.Builder(ApplicationContext)
                .SetSmallIcon(Resource.Drawable.icon)
                .SetContentTitle(channelName)
                .SetContentText(trackName)
                .SetTicker(channelName)
                .SetContentIntent(pendingNotificationIntent)
                .SetOngoing(ongoing);

            // A copy is scaled to the notification icon dimension, so the cached bitmap itself is
            // not handed to the notification.
            if(CurrentTrackImg != null) {
                notificationBuilder.SetLargeIcon(Bitmap.CreateScaledBitmap(
                        CurrentTrackImg.Copy(CurrentTrackImg.GetConfig(), false),
                        Resources.GetDimensionPixelSize(Resource.Dimension.NotificationIconSize), 
                        Resources.GetDimensionPixelSize(Resource.Dimension.NotificationIconSize), 
                        true));
            }

            if ((int) Build.VERSION.SdkInt >= 17) {
                notificationBuilder.SetShowWhen(false);
            }

            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop) {
                notificationBuilder.SetVisibility(NotificationVisibility.Public);
            }

            // Button order is previous, play or stop, next. The compact view indices 0, 1 and 2
            // below depend on this order.
            AddNotificationAction(notificationBuilder, ActionPrevious);
            AddNotificationAction(notificationBuilder,
                app.AudioPlayer.State == AudioPlayer.PlayerState.Idle ? ActionPlay : ActionStop);
            AddNotificationAction(notificationBuilder, ActionNext);

            // Media style and the session token are only available when a MediaSession was
            // created, that is on Lollipop and later.
            if (mediaSession != null) {
                notificationBuilder.SetStyle(new Notification.MediaStyle(notificationBuilder)
                    .SetMediaSession(mediaSession.SessionToken)
                    .SetShowActionsInCompactView(0, 1, 2));
            }

            notification = notificationBuilder.Build();

            var dismissIntent = new Intent(ApplicationContext, GetType());
            dismissIntent.SetAction(ActionNotificationDismissed);

            notification.DeleteIntent = PendingIntent.GetService(ApplicationContext, 2, dismissIntent,
                PendingIntentFlags.UpdateCurrent);

            // The delete intent, with request code 2, sends ActionNotificationDismissed so that
            // swiping the notification away ends the service.
            if (ongoing) {
                StartForeground(NotificationId, notification);
            }
            else {
                // The argument removes the notification only before Lollipop. Notify then posts
                // the rebuilt one, so it stays visible either way.
                StopForeground(Build.VERSION.SdkInt < BuildVersionCodes.Lollipop);
                notificationManager.Notify(NotificationId, notification);
            }
        }

        #endregion

        #region Player manipulations

        /// <summary>
        ///     Properly retrieves and ratio-resizes the current track art, if available.
        /// </summary>
        private void RetrieveRelevantPlayingBitmap() {
            // Null image bytes clear the track image, so CurrentTrackImg falls back to the channel
            // art.
            byte[] imageBytes = app.AudioPlayer.TrackImage;

            if (imageBytes == null) {
                CurrentTrackImg = null;
                return;
            }

            // Decoding is bounded by the screen size cached in OnCreate, which limits memory for
            // large artwork.
            CurrentTrackImg = BitmapUtil.MemorySafeBitmapDecode(imageBytes, screenWidth, screenHeight, true);
        }

        /// <summary>
        ///     Updates the remote control client and media session, and the notification with track metadata
        /// </summary>
        /// <param name="track"></param>
        private void UpdateMetadata(IxsaZoAPI.Track track) {
            // Nothing is published until both a track and a channel are known.
            if (track == null || app.AudioPlayer.CurrentChannel == null) {
                return;
            }

            logger.Info("Updating remote metadata: {0}", track.TrackTitle);

            RetrieveRelevantPlayingBitmap();

            Bitmap img = CurrentTrackImg;

            if (remoteControlClient != null) {
                // The RemoteControlClient and the session each get their own copy, so later
                // changes to the cached bitmap do not affect them.
                Bitmap imgCopy = img != null ? img.Copy(img.GetConfig(), false) : null;
                remoteControlClient.EditMetadata(true)
                    .PutString(MetadataKey.Artist, track.Artist.Name)
                    .PutString(MetadataKey.Title, track.DisplayTitle)
                    .PutBitmap(BitmapKey.Artwork, imgCopy)
                    .Apply();
            }

            // Refreshes the notification text. It stays ongoing only while the player is not Idle.
            UpdateNotification(app.AudioPlayer.State != AudioPlayer.PlayerState.Idle);

            if (mediaSession == null) {
                return;
            }

            MediaMetadata.Builder metadataBuilder = new MediaMetadata.Builder();
            metadataBuilder.PutString(MediaMetadata.MetadataKeyArtist, track.Artist.Name);
            metadataBuilder.PutString(MediaMetadata.MetadataKeyTitle, track.DisplayTitle);
            // The duration is in milliseconds, 0 when the length is unknown.
            metadataBuilder.PutLong(MediaMetadata.MetadataKeyDuration, (long) (track.Length?.TotalMilliseconds ?? 0));
            if (img != null) {
                metadataBuilder.PutBitmap(MediaMetadata.MetadataKeyArt, img.Copy(img.GetConfig(), false));
            }

            currentMediaMetadata = metadataBuilder.Build();
            mediaSession.SetMetadata(currentMediaMetadata);
        }

        /// <summary>
        ///     Updates the remote control client and media session with channel metadata
        /// </summary>
        /// <param name="channel"></param>
        private void UpdateChannel(IxsaZoAPI.Channel channel) {
            //reset track image
            CurrentTrackImg = null;

            // The track image is cleared before this check, so even a null channel drops stale
            // track art.
            if(channel == null) {
                return;
            }

            CurrentChannelImg = ((Application) Application).GetChannelArt(channel);

            // Because the track image was just cleared, this reads the fallback, which is the
            // channel art loaded on the line above.
            Bitmap img = CurrentTrackImg;

            if(remoteControlClient != null) {
                remoteControlClient.EditMetadata(true)
                    .PutString(MetadataKey.Title, channel.Name)
                    .PutBitmap(BitmapKey.Artwork, img != null ? img.Copy(img.GetConfig(), false) : null)
                    .Apply();
            }

            if(mediaSession == null) {
                return;
            }

            MediaMetadata.Builder metadataBuilder = new MediaMetadata.Builder();
            metadataBuilder.PutString(MediaMetadata.MetadataKeyTitle, channel.Name);
            //we don't update the artist since the channel name is our artist
            if(img != null) {
                metadataBuilder.PutBitmap(MediaMetadata.MetadataKeyArt, img.Copy(img.GetConfig(), false));
            }

            currentMediaMetadata = metadataBuilder.Build();
            mediaSession.SetMetadata(currentMediaMetadata);
        }

        // Re-decodes the track image and pushes it only when the bitmap changed. For example, if
        // the track image stays null both reads return the same channel bitmap and the method
        // returns early. Session metadata is extended, not replaced, so the artist and title
        // remain.
        private void UpdateTrackImage() {
            //keep old data for comparison
            Bitmap oldCurrentTrackImg = CurrentTrackImg;
            
            RetrieveRelevantPlayingBitmap();

            //see if the bitmaps are different
            if(oldCurrentTrackImg == CurrentTrackImg) {
                return;
            }

            Bitmap newTrackImage = CurrentTrackImg;

            if(newTrackImage == null) {
                return;
            }

            logger.Info("Updating remote artwork");

            if(remoteControlClient != null) {
                remoteControlClient.EditMetadata(false)
                    .PutBitmap(BitmapKey.Artwork, newTrackImage.Copy(newTrackImage.GetConfig(), false))
                    .Apply();
            }

            UpdateNotification(app.AudioPlayer.State != AudioPlayer.PlayerState.Idle);

            if(currentMediaMetadata == null) {
                logger.Warn("UpdateTrackImage: no currentMediaMetadata yet");
                return;
            }

            if(mediaSession == null) {
                return;
            }

            // Copying the existing metadata keeps the title, artist and duration and swaps only
            // the art.
            MediaMetadata.Builder metadataBuilder = new MediaMetadata.Builder(currentMediaMetadata);
            metadataBuilder.PutBitmap(MediaMetadata.MetadataKeyArt, newTrackImage.Copy(newTrackImage.GetConfig(), false));

            currentMediaMetadata = metadataBuilder.Build();
            mediaSession.SetMetadata(currentMediaMetadata);
        }

        // Translates the player state into RemoteControlClient and MediaSession states and
        // refreshes the notification. Runs on every State change and once during OnCreate.
        private void UpdateState() {
            if (remoteControlClient != null) {
                switch (app.AudioPlayer.State) {
                case AudioPlayer.PlayerState.Idle:
                    remoteControlClient.SetPlaybackState(RemoteControlPlayState.Stopped);
                    break;
                case AudioPlayer.PlayerState.Buffering:
                    remoteControlClient.SetPlaybackState(RemoteControlPlayState.Buffering);
                    break;
                case AudioPlayer.PlayerState.Playing:
                    remoteControlClient.SetPlaybackState(RemoteControlPlayState.Playing);
                    break;
                }
            }

            if (mediaSession != null) {
                PlaybackState.Builder playbackStateBuilder = new PlaybackState.Builder();

                switch (app.AudioPlayer.State) {
                case AudioPlayer.PlayerState.Idle:
                    playbackStateBuilder.SetState(PlaybackStateCode.Stopped, 0, 1);
                    break;
                case AudioPlayer.PlayerState.Buffering:
                    playbackStateBuilder.SetState(PlaybackStateCode.Buffering, 0, 1);
                    break;
                case AudioPlayer.PlayerState.Playing:
                    playbackStateBuilder.SetState(PlaybackStateCode.Playing,
                        app.AudioPlayer.CurrentPlaybackTime.HasValue
                            ? (long) app.AudioPlayer.CurrentPlaybackTime.Value.TotalMilliseconds
                            : 0, 1);
                    break;
                }

                // Controllers are offered previous and next, plus Play while idle or Pause
                // otherwise, matching the notification's middle button.
                playbackStateBuilder.SetActions(PlaybackState.ActionSkipToPrevious | (app.AudioPlayer.State == AudioPlayer.PlayerState.Idle ? PlaybackState.ActionPlay : PlaybackState.ActionPause) |
                                                PlaybackState.ActionSkipToNext);

                mediaSession.SetPlaybackState(playbackStateBuilder.Build());
            }

            // The notification is ongoing, with the service in the foreground, only while the
            // player is not Idle.
            UpdateNotification(app.AudioPlayer.State != AudioPlayer.PlayerState.Idle);
        }

        // Starts playback only when it is not already running, a member is logged in, and there is
        // a channel or track stream to play. It then takes focus, locks and controls before
        // handing off to StartAudio.
        private void Play() {
            //already playing
            if (playing) {
                return;
            }

            if (app.MemberSession == null) {
                return;
            }

            // With nothing tuned in, there is nothing to play.
            if (app.AudioPlayer.CurrentChannel == null && app.AudioPlayer.CurrentTrackStreamUri == null) {
                return;
            }

            // Set before the focus request so that a second call during setup returns early.
            playing = true;

            logger.Info("Starting playback");

            if (!RequestAudioFocus()) {
                logger.Error("Couldn't get audio focus, won't start");
                playing = false;
                return;
            }

            // This setter raises State, which through AudioPlayerOnPropertyChanged runs
            // UpdateState and broadcasts the change.
            app.AudioPlayer.State = AudioPlayer.PlayerState.Buffering;

            // A new Play cancels any delayed abandon left by an earlier Stop on older devices.
            if (abandonCts != null) {
                abandonCts.Cancel();
                abandonCts.Dispose();
                abandonCts = null;
            }

            if (mediaSession != null) {
                mediaSession.Active = true;
            }

            UpdateNotification();

            if (remoteControlClient != null) {
                logger.Debug("Registering remotecontrolClient. receiver:{0}, client:{1}",
                    mediaButtonReceiverComponent, remoteControlClient);
                audioManager.RegisterMediaButtonEventReceiver(mediaButtonReceiverComponent);
                audioManager.RegisterRemoteControlClient(remoteControlClient);

                remoteControlClient.SetPlaybackState(RemoteControlPlayState.Buffering);
                remoteControlClient.SetTransportControlFlags(RemoteControlFlags.Play
                                                             | RemoteControlFlags.Pause
                                                             |
                                                             RemoteControlFlags.Stop
                                                             | RemoteControlFlags.PlayPause
                                                             | RemoteControlFlags.Previous
                                                             | RemoteControlFlags.Next);
            }

            // Both locks are released in Stop only when held, so acquiring them here pairs with
            // that check.
            wifiLock.Acquire();
            wakeLock.Acquire();

            // Returns at once; the stream runs on the background thread.
            StartAudio();

            logger.Info("Started playback");
        }

        /// <summary>
        ///     StartAudio is responsible for starting the background thread that will run the audio stream connection.
        /// </summary>
        private async void StartAudio() {
            // A fresh token source for each run, which StopAudio cancels and disposes.
            playbackCancellationTokenSource = new CancellationTokenSource();

            // Awaiting the result of StartNew yields the task produced by StreamAudio, and that
            // task is what StopAudio waits on.
            backgroundPlaybackTask =
                await backgroundPlaybackThread.Factory.StartNew(StreamAudio, CancellationToken.None);
        }

        // Broadcasts the session id so that system equalizer apps can attach effects to this audio
        // session.
        private void OpenAudioEffectSession(int audioSessionId) {
            // Tell any equalizers to use our audioSessionId
            var effectIntent = new Intent("android.media.action.OPEN_AUDIO_EFFECT_CONTROL_SESSION");
            effectIntent.PutExtra(AudioEffect.ExtraAudioSession, audioSessionId);
            effectIntent.PutExtra(AudioEffect.ExtraPackageName, PackageName);
            SendBroadcast(effectIntent);
        }

        // Tells effect apps that the session has ended, pairing with OpenAudioEffectSession.
        private void CloseAudioEffectSession(int audioSessionId) {
            var effectIntent = new Intent("android.media.action.CLOSE_AUDIO_EFFECT_CONTROL_SESSION");
            effectIntent.PutExtra(AudioEffect.ExtraAudioSession, audioSessionId);
            effectIntent.PutExtra(AudioEffect.ExtraPackageName, PackageName);
            SendBroadcast(effectIntent);
        }

        /// <summary>
        ///     Occurs during metadata coming in while the stream is live, should update the title
        ///     and the lockscreen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ConnectionOnMetadata(object sender, SeamlessIcecastConnection.MetadataEventArgs args) {
            // Runs on the stream's thread, so the title is set through the main-thread handler.
            handler.Post(() => { app.AudioPlayer.StreamTitle = args.Track; });
        }

        // Reads the timestamp and buffer length on the connection's thread. The player update is
        // posted to the main thread, but the progress broadcast is sent directly. For example, 2.5
        // seconds buffered plus 0.5 seconds of hardware buffer gives a delay extra of 3.0.
        private void ConnectionOnPeriodic(object sender, EventArgs e) {
            var connection = (SeamlessIcecastConnection) sender;
            double currentTimestamp = connection.CurrentTimestamp.TotalSeconds;
            float bufferSeconds = (float) connection.BufferedDuration.TotalSeconds;

            handler.Post(() => app.AudioPlayer.PlaybackTimeUpdated(currentTimestamp));

            var progressIntent = new Intent(ActionPlaybackProgressChanged);
            progressIntent.PutExtra(ExtraTimeDelay, bufferSeconds + hardwareAudioBufferSeconds);
            SendBroadcast(progressIntent);
        }

        // An authentication failure notifies the player and stops. A restart request replaces the
        // stream. Both are posted to the main thread, and any other completion leaves playback
        // alone.
        private void ConnectionComplete(object sender, SeamlessIcecastConnection.CompletionEventArgs args) {
            if (args.AuthenticationFailure) {
                logger.Error("Stream authentication failed");
                handler.Post(() => {
                    app.AudioPlayer.StreamAuthenticationFailed();
                    Stop();
                });
            }
            else if (args.ShouldRestartPlayback) {
                handler.Post(Restart);
            }
        }

        // Replaces only the stream. Focus, locks and the playing flag stay as they are.
        private void Restart() {
            StopAudio();
            StartAudio();
        }

        // Fade-out stop: records the duration and sets the fade flag, waits that many seconds,
        // then runs the normal Stop. It returns at once if playback is not running.
        private async void Stop(float fadeOutDuration) {
            if (!playing) {
                return;
            }

            fadeDuration = fadeOutDuration;
            fadeRequested = true;
            await Task.Delay(TimeSpan.FromSeconds(fadeOutDuration));
            Stop();
        }

        // Reverses Play: stops the stream, deactivates the session, releases the locks, handles
        // focus, marks the player Idle and leaves the foreground.
        private void Stop() {
            if (!playing) {
                return;
            }

            if (remoteControlClient != null) {
                remoteControlClient.SetPlaybackState(RemoteControlPlayState.Paused);
            }

            logger.Info("Stopping playback");

            StopAudio();

            if (mediaSession != null) {
                mediaSession.Active = false;
            }

            if (wifiLock.IsHeld) {
                wifiLock.Release();
            }

            if (wakeLock.IsHeld) {
                wakeLock.Release();
            }

            // On a transient loss focus is kept so that the regain callback can resume playback.
            // Otherwise Lollipop and later abandon at once, and older devices wait
            // AbandonAudioFocusDelayMinutes.
            if (audioFocusState != AudioFocusState.NoFocusTransient) {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop) {
                    AbandonAudioFocus();
                }
                else {
                    // A new token source is created before the call, because
                    // DelayedAbandonAudioFocus reads its token immediately.
                    abandonCts = new CancellationTokenSource();
                    DelayedAbandonAudioFocus();
                }
            }

            // Cleared before the state change, so handlers triggered by Idle already see playback
            // as stopped.
            playing = false;

            app.AudioPlayer.State = AudioPlayer.PlayerState.Idle;

            // Keeps the notification. UpdateState, triggered by the Idle state, has already
            // rebuilt it as not ongoing.
            StopForeground(false);

            logger.Info("Stopped playback");
        }

        // Waits ten minutes, then abandons focus unless Play or OnDestroy cancelled the token
        // first.
        private async void DelayedAbandonAudioFocus() {
            try {
                await Task.Delay(TimeSpan.FromMinutes(AbandonAudioFocusDelayMinutes), abandonCts.Token);
                AbandonAudioFocus();
            }
            catch (TaskCanceledException) {
                //supresses exceptions if the cancel occurs while we're waiting to abandon audio focus
            }
        }

        // Chooses between Play and Stop using the playing flag, not the player's state.
        private void TogglePlayback() {
            if (playing) {
                Stop();
            }
            else {
                Play();
            }
        }

        // Cancels the stream token and blocks until the stream task ends. Cancellation exceptions,
        // bare or wrapped alone in an AggregateException, are expected; anything else is logged.
        // The token source is always disposed and cleared afterwards.
        private void StopAudio() {
            try {
                if (playbackCancellationTokenSource != null) {
                    playbackCancellationTokenSource.Cancel();
                    // The wait blocks the calling thread until StreamAudio has exited on its own
                    // thread.
                    backgroundPlaybackTask.Wait();
                }
            }
            catch (TaskCanceledException) {
                //expected
            }
            catch (AggregateException ex) {
                // Only an aggregate that holds exactly one cancellation is treated as expected.
                if (ex.InnerExceptions.Count == 1 && (ex.InnerExceptions[0] is TaskCanceledException)) {
                    //expected
                }
                else {
                    logger.WarnException("Exception while stopping playback", ex);
                }
            }
            catch (Exception ex) {
                logger.WarnException("Exception while stopping playback", ex);
            }

            // Clearing it makes a second StopAudio call skip the cancel and the wait.
            if (playbackCancellationTokenSource != null) {
                playbackCancellationTokenSource.Dispose();
                playbackCancellationTokenSource = null;
            }
        }

        // Channel skipping is delegated to the player and needs a logged-in member. The
        // previous-channel method mirrors this one.
        private void SkipToNextChannel() {
            if (app.MemberSession == null) {
                return;
            }

            app.AudioPlayer.NextTrack();
        }

        private void SkipToPreviousChannel() {
            if (app.MemberSession == null) {
                return;
            }

            app.AudioPlayer.PreviousTrack();
        }

        // Requests permanent focus on the music stream and records Focused only when it is
        // granted. Play aborts on refusal.
        private bool RequestAudioFocus() {
            bool result = audioManager.RequestAudioFocus(this, Stream.Music,
                              AudioFocus.Gain) == AudioFocusRequest.Granted;

            if (result) {
                audioFocusState = AudioFocusState.Focused;
            }

            return result;
        }

        // Drops the focus listener registration and records that no focus is held.
        private void AbandonAudioFocus() {
            logger.Info("Abandoning audio focus");

            // Abandon audio focus when playback complete
            audioManager.AbandonAudioFocus(this);

            audioFocusState = AudioFocusState.NoFocus;
        }

        #endregion

        #region Event handlers

        // Reacts to app changes: mirrors the network type, shuts down on logout, and reloads
        // artwork when local assets change.
        private void AppOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args) {
            switch (args.PropertyName) {
            case "ActiveNetworkType":
                activeNetworkType = app.ActiveNetworkType;
                break;
            case "MemberSession":

                // On logout, playback stops, the notification is removed and the service ends
                // itself.
                if (app.MemberSession == null) {
                    //React to the member being logged out.
                    Stop();

                    notificationManager.Cancel(NotificationId);

                    StopSelf();
                }

                break;
            // Clearing the channel art makes its getter reload on the next read, and
            // UpdateTrackImage then pushes the new bitmap if it changed.
            case "LocalAssetUris":
                SendBroadcast(new Intent(ActionPlaybackCurrentChannelChanged));

                //Try to clear.
                CurrentChannelImg = null;

                UpdateTrackImage();

                break;
            }
        }

        // Maps each player property to the matching system update and broadcast; the UI learns of
        // track, state and channel changes only through these broadcasts.
        private void AudioPlayerOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args) {
            switch (args.PropertyName) {
            case "Track":
                //Need to update the UI on a track change.
                UpdateMetadata(app.AudioPlayer.Track);
                SendBroadcast(new Intent(ActionPlaybackCurrentTrackChanged));
                break;
            case "TrackImage":
                UpdateTrackImage();
                break;
            case "State":
                UpdateState();
                SendBroadcast(new Intent(ActionPlaybackStateChanged));
                break;
            case "CurrentChannel":
                //Need to update the UI on a channel change.
                UpdateChannel(app.AudioPlayer.CurrentChannel);

                SendBroadcast(new Intent(ActionPlaybackCurrentChannelChanged));
                break;
            }
        }

        private void SetStatePlaying() {
            app.AudioPlayer.State = AudioPlayer.PlayerState.Playing;
        }

        #endregion

        // Routes MediaSession transport controls and media buttons to the service's private
        // playback methods. Fast forward and rewind act as channel skips.
        private class MediaSessionCallback : MediaSession.Callback {
            private readonly PlaybackService service;

            public MediaSessionCallback(PlaybackService playbackService) {
                this.service = playbackService;
            }

            /// <summary>
            /// Fast forward and skip to next both move to the next channel. Rewind and skip to
            /// previous mirror this.
            /// </summary>
            public override void OnFastForward() {
                service.SkipToNextChannel();
            }

            public override void OnSkipToNext() {
                service.SkipToNextChannel();
            }

            public override void OnRewind() {
                service.SkipToPreviousChannel();
            }

            public override void OnSkipToPrevious() {
                service.SkipToPreviousChannel();
            }

            public override void OnPlay() {
                service.Play();
            }

            public override void OnPause() {
                service.Stop();
            }

            public override void OnStop() {
                service.Stop();
            }

            /// <summary>
            /// Handles media key presses on key-up only. Returning true for every event, down
            /// presses included, stops the session's default handling, so each press acts once.
            /// </summary>
            public override bool OnMediaButtonEvent(Intent mediaButtonIntent) {
                var evt = (KeyEvent)mediaButtonIntent.GetParcelableExtra(Intent.ExtraKeyEvent);
                
                // Key-down events are consumed without action, so a press and release do not
                // trigger twice.
                if(evt.Action != KeyEventActions.Up)
                    return true;

                switch(evt.KeyCode) {
                    case Keycode.MediaNext:
                    case Keycode.MediaFastForward:
                        service.SkipToNextChannel();
                        break;
                    case Keycode.MediaPrevious:
                    case Keycode.MediaRewind:
                        service.SkipToPreviousChannel();
                        break;
                    case Keycode.MediaStop:
                    case Keycode.MediaPause:
                        service.Stop();
                        break;
                    case Keycode.MediaPlay:
                        service.Play();
                        break;
                    case Keycode.MediaPlayPause:
                        service.TogglePlayback();
                        break;
                }

                // Unlisted keys are also reported as handled.
                return true;
            }
        }

        // NoFocusTransient is the only state in which Stop keeps focus. NoFocusCanDuck and Focused
        // both mean that playback may continue.
        private enum AudioFocusState {
            NoFocus,
            NoFocusTransient,
            NoFocusCanDuck,
            Focused
        }
    }
}
