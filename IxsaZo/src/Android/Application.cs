using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.Runtime;
using IxsaZo.Android.Playback;
using IxsaZo.Android.Widgets;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.Support;
using Push;

namespace IxsaZo.Android
{
    /// <summary>
    /// The app's Android application, made before any screen: it makes the core app, which keeps its
    /// data in the app's files folder, and plays through PlaybackService what the player asks for
    /// (a play, a stop, the fade-out at the sleep timer's end).
    /// </summary>
    [Application]
    public class Application : global::Android.App.Application
    {
        // What the tile widget shows of the player.
        private static readonly string[] WidgetPlayerProperties =
        {
            nameof(AudioPlayer.State), nameof(AudioPlayer.Track), nameof(AudioPlayer.CurrentChannel), nameof(AudioPlayer.CurrentPlaylist),
            nameof(AudioPlayer.Context), nameof(AudioPlayer.CurrentEvent)
        };

        private readonly Logger logger = LogManager.GetLogger("Application");
        private readonly ConcurrentDictionary<long, Bitmap> channelArt = new ConcurrentDictionary<long, Bitmap>();

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static Application Instance { get; private set; }

        public IxsaZoApplication App { get; private set; }

        public InterstitialAdDispatcher InterstitialAdDispatcher { get; } = new InterstitialAdDispatcher();

        public override void OnCreate()
        {
            base.OnCreate();
            Instance = this;
            App = new IxsaZoApplication(FilesDir.AbsolutePath);
            // A reminder set or removed, or all switched, changes the alarms.
            App.EventReminder.PropertyChanged += (sender, e) =>
                SendBroadcast(new Intent(this, typeof(ReminderBroadcastReceiver)).SetAction(ReminderService.ActionUpdate));
            App.AudioPlayer.PlaybackRequested += (sender, play) =>
                StartService(new Intent(play ? PlaybackService.ActionPlay : PlaybackService.ActionStop).SetPackage(PackageName));
            App.AudioPlayer.FadeOutStopRequested += (sender, e) =>
                StartService(new Intent(PlaybackService.ActionFadeOutStop).SetPackage(PackageName));
            UpdateNetworkType();
            PushNotificationHelper.Adapter = new PushNotificationAdapter();
            App.PropertyChanged += AppOnPropertyChanged;
            App.AudioPlayer.PropertyChanged += (sender, e) =>
            {
                if (WidgetPlayerProperties.Contains(e.PropertyName))
                {
                    UpdateWidgets();
                }
            };
            PushNotificationHelper.FinishedLaunching();
        }

        /// <summary>
        /// Sets the core app's network from the device's active network: none, or one not connected,
        /// is offline.
        /// </summary>
        public void UpdateNetworkType()
        {
            var network = ((ConnectivityManager) GetSystemService(ConnectivityService)).ActiveNetworkInfo;
            var type = network?.IsConnected != true ? IxsaZoApplication.NetworkType.Unavailable
                : network.Type == ConnectivityType.Wifi ? IxsaZoApplication.NetworkType.WiFi : IxsaZoApplication.NetworkType.Cellular;
            if (type != App.ActiveNetworkType)
            {
                App.ActiveNetworkType = type;
            }
        }

        /// <summary>
        /// The channel's artwork once downloaded; null before (the first call starts the download).
        /// </summary>
        public Bitmap GetChannelArt(IxsaZoAPI.Channel channel)
        {
            if (channel == null)
            {
                return null;
            }
            if (channelArt.TryGetValue(channel.Id, out var art))
            {
                return art;
            }
            channelArt[channel.Id] = null;
            LoadChannelArt(channel);
            return null;
        }

        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(App.MemberSession):
                    PushNotificationHelper.UpdateMemberType();
                    UpdateWidgets();
                    break;
                case nameof(App.IsOffline):
                    UpdateWidgets();
                    break;
            }
        }

        /// <summary>
        /// The tile widgets show the member, the network and the player: each change updates them.
        /// </summary>
        private void UpdateWidgets()
        {
            SendBroadcast(BaseWidgetProvider.GetExplicitUpdateIntent<TileWidgetProvider>(this));
        }

        private async void LoadChannelArt(IxsaZoAPI.Channel channel)
        {
            try
            {
                var image = await App.Api.GetProportionallyScaledImage(channel.DefaultImageUrlString, Resources.DisplayMetrics.WidthPixels, CancellationToken.None);
                channelArt[channel.Id] = BitmapFactory.DecodeByteArray(image, 0, image.Length);
                App.LocalAssetsChanged();
            }
            catch (Exception e)
            {
                logger.WarnException("Channel art not loaded", e);
                channelArt.TryRemove(channel.Id, out _);
            }
        }

        /// <summary>
        /// The push service's client, as the push helper calls it.
        /// </summary>
        private sealed class PushNotificationAdapter : PushClient, IPushNotificationAdapter
        {
        }
    }
}
