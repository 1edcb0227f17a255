using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.Streaming;
using IxsaZo.Support;
using Newtonsoft.Json;

namespace IxsaZo
{
    /// <summary>
    /// The app's model hub. The member session is kept in a file under the data folder given at
    /// start, so a signed-in member stays signed in across starts. Channel data lives here too:
    /// the channels and the network's events load once, the favourites of each member as asked.
    /// </summary>
    public class IxsaZoApplication : INotifyPropertyChanged
    {
        private static readonly TimeSpan TrackUpdateInterval = TimeSpan.FromSeconds(15);

        private readonly Logger logger = LogManager.GetLogger(nameof(IxsaZoApplication));
        private readonly string memberSessionPath;
        private IxsaZoAPI.MemberSession memberSession;
        private List<IxsaZoAPI.Channel> allChannels;
        private List<IxsaZoAPI.Channel> favoriteChannels;
        private List<IxsaZoAPI.Event> upcomingEvents;
        private Task channelsLoading;
        private Task favoritesSaving = Task.CompletedTask;
        private Task favoritesLoading;
        private int trackUpdaters;
        private CancellationTokenSource trackUpdates;
        private NetworkType activeNetworkType = NetworkType.WiFi;
        private List<IxsaZoAPI.Product> inAppProducts;
        private Task productsLoading;

        public IxsaZoApplication(string dataFolder)
        {
            Directory.CreateDirectory(dataFolder);
            memberSessionPath = Path.Combine(dataFolder, "member_session.json");
            if (File.Exists(memberSessionPath))
            {
                memberSession = Serialization.FromJson<IxsaZoAPI.MemberSession>(File.ReadAllText(memberSessionPath));
            }
            SettingsStorage.Open(Path.Combine(dataFolder, "settings.json"));
            Api = new IxsaZoAPI(Config.ApiUri);
            Api.MemberSessionKey = memberSession?.Key;
            Instance = this;
            ListenHistoryManager = new ListenHistoryManager(this);
            ScheduledEventMonitor = new ScheduledEventMonitor(this);
            AudioPlayer = new AudioPlayer(this);
            FollowedShowsModel = new FollowedItemsModel<IxsaZoAPI.Show>(this, "show");
            EventReminder = new EventReminder(Path.Combine(dataFolder, "event_reminders.json"));
            QualitySettingsManager = new QualitySettingsManager(this);
            FollowedPlaylistsModel = new FollowedItemsModel<IxsaZoAPI.Playlist>(this, "playlist");
        }

        public enum NetworkType
        {
            Unavailable,
            Cellular = 1,
            WiFi = 2
        }

        public static IxsaZoApplication Instance { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public IxsaZoAPI Api { get; }

        public AudioPlayer AudioPlayer { get; }

        public DataUseCounter DataUseCounter { get; } = new DataUseCounter();

        public ListenHistoryManager ListenHistoryManager { get; }

        public ScheduledEventMonitor ScheduledEventMonitor { get; }

        public FollowedItemsModel<IxsaZoAPI.Show> FollowedShowsModel { get; }

        /// <summary>
        /// The shows reminded of, kept on this device across starts.
        /// </summary>
        public EventReminder EventReminder { get; }

        public QualitySettingsManager QualitySettingsManager { get; }

        /// <summary>
        /// The screen stays on while the app shows. This and the two settings below are kept in
        /// the app's settings across starts; each change raises PropertyChanged.
        /// </summary>
        public bool KeepScreenOn
        {
            get => Setting(nameof(KeepScreenOn));
            set => SetSetting(value);
        }

        public bool OpenPlayerOnTuneIn
        {
            get => Setting(nameof(OpenPlayerOnTuneIn));
            set => SetSetting(value);
        }

        public bool DisplayNowPlayingInfo
        {
            get => Setting(nameof(DisplayNowPlayingInfo));
            set => SetSetting(value);
        }

        /// <summary>
        /// The subscriptions on sale, from the server; null until loaded. Reading it starts the
        /// load (again after a failure), which raises InAppProducts when done.
        /// </summary>
        [CanBeNull]
        public List<IxsaZoAPI.Product> InAppProducts
        {
            get
            {
                if (inAppProducts == null && (productsLoading == null || productsLoading.IsCompleted))
                {
                    productsLoading = LoadInAppProducts();
                }
                return inAppProducts;
            }
        }
        public FollowedItemsModel<IxsaZoAPI.Playlist> FollowedPlaylistsModel { get; }

        public Uri WebsiteUri => IxsaZoAPI.WebsiteBaseUri;

        /// <summary>
        /// This network airs shows, so channel pages list their events.
        /// </summary>
        public bool NetworkHasShows => true;

        /// <summary>
        /// The network the device is on: Wi-Fi until the platform tells otherwise.
        /// </summary>
        public NetworkType ActiveNetworkType
        {
            get => activeNetworkType;
            set
            {
                activeNetworkType = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsOffline));
            }
        }

        /// <summary>
        /// The device has no network (ActiveNetworkType Unavailable); raised with ActiveNetworkType.
        /// </summary>
        public bool IsOffline => ActiveNetworkType == NetworkType.Unavailable;

        /// <summary>
        /// The app's ads: none play, as no ad network is joined.
        /// </summary>
        public AdManager AdManager { get; } = new AdManager();

        /// <summary>
        /// Null when signed out. Every assignment is saved and raises PropertyChanged.
        /// </summary>
        [CanBeNull]
        public IxsaZoAPI.MemberSession MemberSession
        {
            get => memberSession;
            set
            {
                var otherMember = value?.Member?.Id != memberSession?.Member?.Id;
                memberSession = value;
                Api.MemberSessionKey = value?.Key;
                if (value == null)
                {
                    File.Delete(memberSessionPath);
                }
                else
                {
                    File.WriteAllText(memberSessionPath, JsonConvert.SerializeObject(value));
                }
                OnPropertyChanged();
                if (otherMember)
                {
                    favoritesLoading = null;
                }
                if (otherMember && favoriteChannels != null)
                {
                    FavoriteChannels = null;
                }
            }
        }

        /// <summary>
        /// Null until loaded (ChannelsViewModel and the track updates load them).
        /// </summary>
        [CanBeNull]
        public List<IxsaZoAPI.Channel> AllChannels
        {
            get => allChannels;
            private set
            {
                allChannels = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The member's favourites in the member's order, as objects of AllChannels; null until
        /// loaded and after another member signs in.
        /// </summary>
        [CanBeNull]
        public List<IxsaZoAPI.Channel> FavoriteChannels
        {
            get => favoriteChannels;
            private set
            {
                favoriteChannels = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The network's events that had not ended when the channels loaded; null until then.
        /// </summary>
        [CanBeNull]
        public List<IxsaZoAPI.Event> UpcomingEvents
        {
            get => upcomingEvents;
            private set
            {
                upcomingEvents = value;
                OnPropertyChanged();
            }
        }

        [CanBeNull]
        public IxsaZoAPI.Channel GetChannel(long id)
        {
            return AllChannels?.FirstOrDefault(c => c.Id == id);
        }

        [CanBeNull]
        public IxsaZoAPI.Event GetEvent(long id)
        {
            return UpcomingEvents?.FirstOrDefault(e => e.Id == id);
        }

        public bool ChannelIsFavorite(IxsaZoAPI.Channel channel)
        {
            return FavoriteChannels?.Any(c => c.Id == channel.Id) == true;
        }

        public void ToggleFavorite(IxsaZoAPI.Channel channel)
        {
            if (ChannelIsFavorite(channel))
            {
                RemoveFromFavorites(channel);
            }
            else
            {
                AddToFavorites(channel);
            }
        }

        /// <summary>
        /// Appends the channel to the favourites and saves them.
        /// </summary>
        public void AddToFavorites(IxsaZoAPI.Channel channel)
        {
            ChangeFavorites(favorites =>
            {
                if (favorites.All(c => c.Id != channel.Id))
                {
                    favorites.Add(channel);
                }
            });
        }

        public void RemoveFromFavorites(IxsaZoAPI.Channel channel)
        {
            ChangeFavorites(favorites => favorites.RemoveAll(c => c.Id == channel.Id));
        }

        /// <summary>
        /// Polls what every channel plays, now and then every TrackUpdateInterval, setting each
        /// channel's CurrentTrack when it changes, until each start has had its stop.
        /// </summary>
        public void StartUpdatingAllChannelsTracks()
        {
            if (trackUpdaters++ > 0)
            {
                return;
            }
            trackUpdates = new CancellationTokenSource();
            _ = UpdateAllChannelsTracks(trackUpdates.Token);
        }

        public void StopUpdatingAllChannelsTracks()
        {
            if (trackUpdaters > 0 && --trackUpdaters == 0)
            {
                trackUpdates.Cancel();
            }
        }

        /// <summary>
        /// Loads AllChannels, then UpcomingEvents, once; a failed load is tried again at the next call.
        /// </summary>
        internal Task EnsureChannelsLoaded()
        {
            if (channelsLoading == null || channelsLoading.IsFaulted)
            {
                channelsLoading = LoadChannels();
            }
            return channelsLoading;
        }

        /// <summary>
        /// Loads the member's favourites unless they are loaded or loading for this member.
        /// </summary>
        internal Task EnsureFavoriteChannelsLoaded()
        {
            if (FavoriteChannels == null && (favoritesLoading == null || favoritesLoading.IsCompleted))
            {
                favoritesLoading = RefreshFavoriteChannels();
            }
            return favoritesLoading ?? Task.CompletedTask;
        }

        /// <summary>
        /// Loads the member's favourites after any pending save. The result is dropped when the
        /// member changed or another save began meanwhile. Failures are logged.
        /// </summary>
        internal async Task RefreshFavoriteChannels()
        {
            var session = MemberSession;
            if (session?.Member == null)
            {
                return;
            }
            try
            {
                await EnsureChannelsLoaded();
                var saving = favoritesSaving;
                await saving;
                var ids = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.GetFavoriteChannelIds(session.Member.Id, session.Member.ApiKey, CancellationToken.None));
                if (MemberSession?.Key == session.Key && saving == favoritesSaving)
                {
                    FavoriteChannels = ids.Select(GetChannel).Where(c => c != null).ToList();
                }
            }
            catch (Exception e)
            {
                logger.WarnException("Favourite channels not loaded", e);
            }
        }

        /// <summary>
        /// Shows these favourites at once and saves them after the saves before; a failed save is
        /// logged, and the next refresh shows the server's favourites again. The push service gets
        /// the channels starred or unstarred.
        /// </summary>
        internal void SaveFavoriteChannels(List<IxsaZoAPI.Channel> channels)
        {
            var member = MemberSession?.Member;
            if (member == null)
            {
                return;
            }
            var before = FavoriteChannels ?? new List<IxsaZoAPI.Channel>();
            FavoriteChannels = channels;
            channels.Where(c => before.All(b => b.Id != c.Id)).ForEach(c => PushNotificationHelper.ToggleFavoriteChannel(c, true));
            before.Where(b => channels.All(c => c.Id != b.Id)).ForEach(b => PushNotificationHelper.ToggleFavoriteChannel(b, false));
            favoritesSaving = SaveFavoriteChannelIds(favoritesSaving, member, channels.Select(c => c.Id).ToList());
        }

        /// <summary>
        /// Sets CurrentTrack of each channel whose track changed, after loading its history.
        /// </summary>
        internal async Task UpdateCurrentTracks(IEnumerable<IxsaZoAPI.Channel> channels, CancellationToken token)
        {
            var currentTracks = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.GetCurrentTracks(token));
            foreach (var channel in channels)
            {
                var currentTrack = currentTracks.FirstOrDefault(t => t.ChannelId == channel.Id);
                if (currentTrack?.Track?.Id == channel.CurrentTrack?.Track?.Id)
                {
                    continue;
                }
                await ListenHistoryManager.Refresh(channel, token);
                channel.CurrentTrack = currentTrack;
            }
        }

        public bool MemberIsPremium => MemberSession?.Member?.PremiumIsActive() == true;

        /// <summary>
        /// Appends a fresh SSO token of the signed-in member as the query parameter sso_token. Signed
        /// out, the URI comes back as it is; so it does when the token can't be had and
        /// fallBackToPlainUri is true. Cancellation always throws.
        /// </summary>
        public async Task<Uri> AddSSOTokenToUri(Uri uri, CancellationToken token, bool fallBackToPlainUri)
        {
            var sessionKey = MemberSession?.Key;
            if (sessionKey == null)
            {
                return uri;
            }
            try
            {
                var ssoToken = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.CreateSsoToken(sessionKey, token));
                var builder = new UriBuilder(uri);
                builder.Query = (builder.Query.Length > 1 ? builder.Query.Substring(1) + "&" : "") + "sso_token=" + Uri.EscapeDataString(ssoToken);
                return builder.Uri;
            }
            catch (Exception e) when (fallBackToPlainUri && !(e is OperationCanceledException))
            {
                logger.WarnException("No SSO token; using the plain URI", e);
                return uri;
            }
        }

        /// <summary>
        /// Reloads the member (premium state, subscriptions) of the current session from the server.
        /// </summary>
        public async Task RefreshMemberSessionAsync(CancellationToken token)
        {
            var sessionKey = MemberSession?.Key;
            if (sessionKey == null)
            {
                return;
            }
            var session = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.GetMemberSession(sessionKey, token));
            // A sign-out or another sign-in during the request wins.
            if (MemberSession?.Key == sessionKey)
            {
                MemberSession = session;
            }
        }

        /// <summary>
        /// Loads UpcomingEvents again, for the screens that list the schedule; failures are logged.
        /// </summary>
        internal async Task RefreshUpcomingEvents()
        {
            // The first load of the channels loads the events too.
            var loaded = channelsLoading != null && !channelsLoading.IsFaulted;
            await EnsureChannelsLoaded();
            if (loaded)
            {
                await LoadUpcomingEvents();
            }
        }

        private static bool Setting(string key)
        {
            return SettingsStorage.ApplicationSettings.TryGetValue(key, out bool value) && value;
        }

        private void SetSetting(bool value, [CallerMemberName] string key = null)
        {
            SettingsStorage.ApplicationSettings[key] = value;
            SettingsStorage.ApplicationSettings.Save();
            OnPropertyChanged(key);
        }

        private async Task LoadInAppProducts()
        {
            try
            {
                inAppProducts = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.GetProducts(CancellationToken.None));
                OnPropertyChanged(nameof(InAppProducts));
            }
            catch (Exception e)
            {
                logger.WarnException("Products not loaded", e);
            }
        }

        private async Task LoadChannels()
        {
            AllChannels = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.GetChannels(CancellationToken.None));
            await LoadUpcomingEvents();
        }

        private async Task LoadUpcomingEvents()
        {
            try
            {
                UpcomingEvents = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.GetEvents(CancellationToken.None));
            }
            catch (Exception e)
            {
                logger.WarnException("Upcoming events not loaded", e);
            }
        }

        private async void ChangeFavorites(Action<List<IxsaZoAPI.Channel>> change)
        {
            await EnsureFavoriteChannelsLoaded();
            if (FavoriteChannels == null)
            {
                return;
            }
            var favorites = new List<IxsaZoAPI.Channel>(FavoriteChannels);
            change(favorites);
            SaveFavoriteChannels(favorites);
        }

        private async Task SaveFavoriteChannelIds(Task previousSave, IxsaZoAPI.Member member, List<long> ids)
        {
            await previousSave;
            try
            {
                await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.SetFavoriteChannelIds(member.Id, member.ApiKey, ids, CancellationToken.None));
            }
            catch (Exception e)
            {
                logger.WarnException("Favourite channels not saved", e);
            }
        }

        /// <summary>
        /// A Task, not async void: the device need not wait for this loop to end.
        /// </summary>
        private async Task UpdateAllChannelsTracks(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    await EnsureChannelsLoaded();
                    await UpdateCurrentTracks(AllChannels, token);
                }
                catch (Exception e) when (!token.IsCancellationRequested)
                {
                    logger.WarnException("Current tracks not updated", e);
                }
                catch (OperationCanceledException)
                {
                }
                // WhenAny ends the wait at the stop without throwing.
                await Task.WhenAny(Task.Delay(TrackUpdateInterval, token));
            }
        }

        /// <summary>
        /// An asset kept on the device (a channel's artwork) is there now: raises LocalAssetUris, on which
        /// the player and playback pick it up.
        /// </summary>
        internal void LocalAssetsChanged()
        {
            OnPropertyChanged("LocalAssetUris");
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
