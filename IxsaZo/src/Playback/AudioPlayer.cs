using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;

namespace IxsaZo.Playback
{
    /// <summary>
    /// What the player is on and its state, for the screens. Play and Stop ask the platform's playback
    /// service (PlaybackRequested), which streams the current channel and moves State, the track heard
    /// (StreamTitle) and the playback time.
    /// </summary>
    public partial class AudioPlayer : BaseAudioPlayer, INotifyPropertyChanged
    {
        private const int TrackImageSize = 600;
        private static readonly TimeSpan StreamWaitInterval = TimeSpan.FromSeconds(1);

        private readonly IxsaZoApplication app;
        private readonly Logger logger = LogManager.GetLogger(nameof(AudioPlayer));
        private PlayerState state;
        private IxsaZoAPI.Track track;
        private byte[] trackImage;
        private TimeSpan? currentPlaybackTime;
        private string streamTitle;
        private ChannelListContext listContext;
        private IxsaZoAPI.ChannelFilter channelFilter;
        private int nextStream;

        public AudioPlayer(IxsaZoApplication app)
        {
            this.app = app;
            app.ScheduledEventMonitor.PropertyChanged += (sender, args) => UpdateCurrentEvent();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by Play (true) and Stop (false) for the platform's playback service.
        /// </summary>
        public event EventHandler<bool> PlaybackRequested;

        public PlayerState State
        {
            get => state;
            set
            {
                state = value;
                OnPropertyChanged();
            }
        }

        public bool IsIdle => State == PlayerState.Idle;

        public PlayerContext Context { get; private set; }

        public IxsaZoAPI.Channel CurrentChannel { get; private set; }

        /// <summary>
        /// The track heard now, from the stream's metadata; null until playback brings it.
        /// </summary>
        public IxsaZoAPI.Track Track
        {
            get => track;
            private set
            {
                track = value;
                LastPlayingTrack = value ?? LastPlayingTrack;
                OnPropertyChanged();
                TrackImage = null;
                LoadTrackImage(value);
            }
        }

        /// <summary>
        /// The artwork of Track, once loaded.
        /// </summary>
        public byte[] TrackImage
        {
            get => trackImage;
            private set
            {
                trackImage = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// How far into the stream playback is, since it started.
        /// </summary>
        public TimeSpan? CurrentPlaybackTime
        {
            get => currentPlaybackTime;
            private set
            {
                currentPlaybackTime = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The stream's title ("Artist - Title"): it becomes Track, the channel's track now or before on the
        /// server with that title, else a track made from the title.
        /// </summary>
        public string StreamTitle
        {
            set
            {
                streamTitle = value;
                MatchStreamTitle(CurrentChannel, value);
            }
        }

        /// <summary>
        /// The show event airing on the current channel, if any.
        /// </summary>
        public UpcomingEvent CurrentEvent { get; private set; }

        /// <summary>
        /// True while the player is on this channel (not a show, playlist or track) and not idle.
        /// </summary>
        public bool IsChannelActive(IxsaZoAPI.Channel channel)
        {
            return Context == PlayerContext.Radio && CurrentChannel?.Id == channel.Id && !IsIdle;
        }

        /// <summary>
        /// Plays the channel, after stopping what plays; the list and style it was chosen from give the next and
        /// previous channels.
        /// </summary>
        public void PlayChannel(IxsaZoAPI.Channel channel, ChannelListContext listContext, IxsaZoAPI.ChannelFilter filter)
        {
            if (!IsIdle)
            {
                Stop();
            }
            Context = PlayerContext.Radio;
            OnPropertyChanged(nameof(Context));
            CurrentChannel = channel;
            OnPropertyChanged(nameof(CurrentChannel));
            this.listContext = listContext;
            channelFilter = filter;
            nextStream = 0;
            Track = null;
            CurrentPlaybackTime = null;
            UpdateCurrentEvent();
            app.QualitySettingsManager.EnsureLoaded();
            State = PlayerState.Buffering;
            Play();
        }

        public void Play()
        {
            // Outside the channels, playing again starts with the track in the player.
            streamedTrackIndex = -1;
            PlaybackRequested?.Invoke(this, true);
        }

        public void Stop()
        {
            PlaybackRequested?.Invoke(this, false);
        }

        /// <summary>
        /// The current channel's streams in the member's stream set for the active network, in turn, with the
        /// member's key; null when there is nothing to play: no channel, member or stream. Until the stream sets
        /// are loaded and a network is on, the stream is waited for while the player plays. Outside the channels,
        /// the audio of the tracks in the player (NextTrackStreamUri).
        /// </summary>
        public async Task<Uri> NextStreamUri()
        {
            if (Context == PlayerContext.Playlist || Context == PlayerContext.Track)
            {
                return NextTrackStreamUri();
            }
            await app.QualitySettingsManager.EnsureLoaded();
            while (!IsIdle && app.QualitySettingsManager.GetOfferedQualities(app.ActiveNetworkType) == null)
            {
                await Task.Delay(StreamWaitInterval);
                await app.QualitySettingsManager.EnsureLoaded();
            }
            var streamSet = app.QualitySettingsManager.GetStreamSet(app.ActiveNetworkType);
            var streams = streamSet?.StreamList?.Channels?.FirstOrDefault(c => c.Id == CurrentChannel?.Id)?.Streams;
            var apiKey = app.MemberSession?.Member?.ApiKey;
            if (streams == null || streams.Count == 0 || apiKey == null)
            {
                return null;
            }
            return new UriBuilder(streams[nextStream++ % streams.Count]) {Query = "api_key=" + Uri.EscapeDataString(apiKey)}.Uri;
        }

        public void PlaybackTimeUpdated(double seconds)
        {
            CurrentPlaybackTime = TimeSpan.FromSeconds(seconds);
        }

        /// <summary>
        /// The stream refused the member's key, and playback stops: the member session is reloaded, so that the
        /// next stream is asked with the key and premium state that the server has now.
        /// </summary>
        public async void StreamAuthenticationFailed()
        {
            logger.Warn("The stream refused the member's key; reloading the member session");
            try
            {
                await app.RefreshMemberSessionAsync(CancellationToken.None);
            }
            catch (Exception e)
            {
                logger.WarnException("Member session not reloaded", e);
            }
        }

        /// <summary>
        /// On a channel, plays the next channel of the list it was chosen from, after the last the first.
        /// </summary>
        public void NextTrack()
        {
            SkipChannel(1);
        }

        public void PreviousTrack()
        {
            SkipChannel(-1);
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void SkipChannel(int step)
        {
            var channels = listContext == ChannelListContext.Favorites ? app.FavoriteChannels
                : listContext == ChannelListContext.Style ? channelFilter?.Channels : app.AllChannels;
            var index = channels?.FindIndex(c => c.Id == CurrentChannel?.Id) ?? -1;
            if (Context == PlayerContext.Radio && index >= 0)
            {
                PlayChannel(channels[(index + step + channels.Count) % channels.Count], listContext, channelFilter);
            }
        }

        /// <summary>
        /// Looks the title up in the channel's current track and history, and once more after reloading them from
        /// the server. A later title or channel wins.
        /// </summary>
        private async void MatchStreamTitle(IxsaZoAPI.Channel channel, string title)
        {
            var match = channel == null ? null : FindTrack(channel, title);
            if (match == null && channel != null)
            {
                try
                {
                    await app.UpdateCurrentTracks(new[] {channel}, CancellationToken.None);
                    match = FindTrack(channel, title);
                }
                catch (Exception e)
                {
                    logger.WarnException("Current track not loaded", e);
                }
            }
            if (title != streamTitle || channel != CurrentChannel)
            {
                return;
            }
            var parts = title.Split(new[] {" - "}, 2, StringSplitOptions.None);
            var artist = parts.Length > 1 ? parts[0] : null;
            Track = match ?? new IxsaZoAPI.Track {DisplayArtist = artist, DisplayTitle = parts.Last(), Artist = new IxsaZoAPI.Artist {Name = artist}};
        }

        private IxsaZoAPI.Track FindTrack(IxsaZoAPI.Channel channel, string title)
        {
            if (channel.CurrentTrack?.Track?.TrackTitle == title)
            {
                return channel.CurrentTrack.Track;
            }
            var played = app.ListenHistoryManager.GetChannelHistory(channel)?.LastOrDefault(t => t.Track == title);
            return played == null ? null : TrackOf(played);
        }

        /// <summary>
        /// The track of an entry of a channel's history.
        /// </summary>
        internal static IxsaZoAPI.Track TrackOf(IxsaZoAPI.TrackMetadata played)
        {
            return new IxsaZoAPI.Track
            {
                Id = played.TrackId ?? 0, DisplayArtist = played.DisplayArtist, DisplayTitle = played.DisplayTitle, RawLength = played.RawLength,
                Images = played.Images, Artist = new IxsaZoAPI.Artist {Name = played.DisplayArtist}
            };
        }

        private async void LoadTrackImage(IxsaZoAPI.Track forTrack)
        {
            if (forTrack?.HasDefaultArtwork != true)
            {
                return;
            }
            try
            {
                var image = await app.Api.GetProportionallyScaledImage(forTrack.DefaultImageUrlString, TrackImageSize, CancellationToken.None);
                if (forTrack == Track)
                {
                    TrackImage = image;
                }
            }
            catch (Exception e)
            {
                logger.WarnException("Track image not loaded", e);
            }
        }

        private void UpdateCurrentEvent()
        {
            var airing = CurrentChannel != null && app.ScheduledEventMonitor.CurrentlyAiringOnChannels.TryGetValue(CurrentChannel.Id, out var e) ? e : null;
            if (airing?.Id == CurrentEvent?.Event.Id)
            {
                return;
            }
            CurrentEvent = airing == null ? null : new UpcomingEvent(airing, app);
            OnPropertyChanged(nameof(CurrentEvent));
        }
    }
}
