/*
 * Presents one channel's detail screen: whether it is playing or a favorite, its current and
 * recently played tracks, similar channels and the next few scheduled events. The constructor
 * subscribes to the shared audio player and starts loading upcoming events on the thread pool.
 * Later reloads happen whenever the base class reports a change in the currently airing event.
 * Setting Active attaches or detaches handlers on the channel and on each similar channel. Those
 * handlers, like the audio player and application handlers, only re-raise PropertyChanged for the
 * derived properties that depend on them. Dispose deactivates, detaches from the player and
 * cancels pending loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.ViewModels;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Backend;
using IxsaZo.Logging;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    public sealed class ChannelDetailViewModel : ScheduledEventMonitorViewModel, IActivatingViewModel
    {
        private readonly Logger logger = LogManager.GetLogger(nameof(ChannelDetailViewModel));

        /// <summary>
        /// Upper bound passed to the upcoming-events request; the constructor defaults it to 3.
        /// </summary>
        private readonly int numberOfEventsToShow;

        [NotNull]
        public IxsaZoAPI.Channel Channel { get; }

        /// <summary>
        /// Replaced on each LoadUpcomingEvents call after the previous one is cancelled, so only
        /// the latest request keeps a live token; Dispose cancels whichever one is current.
        /// </summary>
        private CancellationTokenSource asyncTasksTokenSource = new CancellationTokenSource();

        private List<UpcomingEvent> upcomingEvents;

        private bool active;

        /// <summary>
        /// Cache for the CurrentTrack built from the player while a skipped event plays; it is
        /// reused for as long as the player's track id stays the same.
        /// </summary>
        private IxsaZoAPI.CurrentTrack overriddenCurrentTrack;

        public ChannelDetailViewModel(
            [NotNull] IxsaZoAPI.Channel channel,
            int numberOfEventsToShow = 3)
        {
            Channel = channel;
            this.numberOfEventsToShow = numberOfEventsToShow;

            App.AudioPlayer.PropertyChanged += OnAudioPlayerPropertyChanged;

            // Similar channel ids are resolved through App.GetChannel, and ids that resolve to
            // null are dropped. The list stays null when the channel lists no similar channels,
            // which the subscribe helpers and null-conditional callers tolerate.
            SimilarChannels = Channel.SimilarChannels
                ?.Select(sc => App.GetChannel(sc.SimilarChannelId))
                .Where(c => c != null)
                .ToList();

            // The constructor does not wait for this load, so UpcomingEvents stays null until the
            // first successful request assigns it.
            Task.Run(async () => await LoadUpcomingEvents());
        }

        public bool ChannelIsFavorite => App.ChannelIsFavorite(Channel);

        /// <summary>
        /// True only when the player holds a channel with this Id, is in the default context and is
        /// not idle; playing this channel in any other context counts as not playing.
        /// </summary>
        public bool ChannelIsPlaying =>
            App.AudioPlayer.CurrentChannel != null &&
            App.AudioPlayer.CurrentChannel.Id == Channel.Id &&
            App.AudioPlayer.Context == AudioPlayerContext.Default &&
            !App.AudioPlayer.IsIdle;

        public IxsaZoAPI.CurrentTrack CurrentTrack
        {
            get
            {
                // While this channel plays an event that was skipped, the track comes from the
                // player instead of the channel. For example, if the player moves from track 42 to
                // 43, the first read after that builds a new object for 43, and later reads return
                // that same instance until the id changes again.
                if (ChannelIsPlaying && (App.AudioPlayer.CurrentEvent?.Skipped ?? false))
                {
                    if (overriddenCurrentTrack?.Track.Id == App.AudioPlayer.Track.Id)
                    {
                        return overriddenCurrentTrack;
                    }
                    overriddenCurrentTrack = new IxsaZoAPI.CurrentTrack
                    {
                        Track = App.AudioPlayer.Track,
                        ChannelId = Channel.Id,
                        ChannelKey = Channel.Key
                    };
                    return overriddenCurrentTrack;
                }
                // In every other case, including an idle player or a player on another channel,
                // the channel's own CurrentTrack is returned.
                return Channel.CurrentTrack;
            }
        }

        [CanBeNull]
        public IxsaZoAPI.Track CurrentLikeableTrack
        {
            get
            {
                // Null unless the player is active on this channel and has a track loaded.
                if (!App.AudioPlayer.IsChannelActive(Channel) || App.AudioPlayer.Track == null)
                {
                    return null;
                }
                var clone = App.AudioPlayer.Track.DeepClone();
                // Interactive is switched off on the object that DeepClone returns, not on the
                // player's Track itself.
                clone.Content.Interactive = false;
                return clone;
            }
        }

        [CanBeNull]
        public List<UpcomingEvent> UpcomingEvents
        {
            get { return upcomingEvents; }
            private set
            {
                // No notification is raised when the new list equals the stored one;
                // LoadUpcomingEvents only ever assigns non-null lists.
                if (value.Equals(upcomingEvents))
                {
                    return;
                }
                upcomingEvents = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Built from a new list made from the channel's listen history, which is reversed and then
        /// stripped of every entry whose TrackId equals the current track's id. The result is null
        /// when the history manager returns null.
        /// </summary>
        public List<IxsaZoAPI.TrackMetadata> RecentlyPlayed =>
            App.ListenHistoryManager
                .GetChannelHistory(Channel)
                ?.ToList()
                // Remove current track from recently played list
                ?.Apply(l => l.Reverse())
                ?.Apply(l => l.RemoveAll(track => track.TrackId == CurrentTrack?.Track?.Id));

        [CanBeNull]
        public List<IxsaZoAPI.Channel> SimilarChannels { get; private set; }

        /// <summary>
        /// The channel key is resolved relative to App.WebsiteUri under System.Uri rules, so
        /// whether the base ends in a slash decides which path segment the key replaces or extends.
        /// </summary>
        [NotNull]
        public Uri ChannelUriToShare => new Uri(App.WebsiteUri, Channel.Key);

        public bool Active
        {
            set
            {
                // Setting the same value twice does nothing, which keeps each handler attached at
                // most once per activation.
                if (value == active)
                {
                    return;
                }

                active = value;
                if (active)
                {
                    Channel.PropertyChanged += OnChannelPropertyChanged;
                    SubscribeOnSimilarChannelsPropertyChanged();
                }
                else
                {
                    Channel.PropertyChanged -= OnChannelPropertyChanged;
                    UnsubscribeOnSimilarChannelsPropertyChanged();
                }
            }
        }

        public Uri UriToShareNowPlayingTrack()
        {
            return null;
        }

        public void ToggleFavorite()
        {
            App.ToggleFavorite(Channel);
        }

        public bool IsFavorite(IxsaZoAPI.Channel channel)
        {
            return App.ChannelIsFavorite(channel);
        }

        public bool IsFollowed(IxsaZoAPI.Show show)
        {
            return App.FollowedShowsModel.IsFollowed(show);
        }

        public void ToggleFollowShow(IxsaZoAPI.Show show)
        {
            var isFollowed = IsFollowed(show);
            // The follow state from before the toggle is what gets logged, so true here
            // accompanies an unfollow.
            FlurryHelper.FollowEvent.LogEvent(
                FlurryHelper.FollowOrigins.ChannelDetail,
                FlurryHelper.Items.Show,
                isFollowed);
            if (isFollowed)
            {
                UnfollowShow(show);
                return;
            }
            FollowShow(show);
        }

        private void FollowShow(IxsaZoAPI.Show show)
        {
            // Runs on the thread pool without being awaited, so ToggleFollowShow returns before
            // FollowedShowsModel finishes the request.
            Task.Run(async () => await App.FollowedShowsModel.Follow(show)).ConfigureAwait(false);
        }

        private void UnfollowShow(IxsaZoAPI.Show show)
        {
            Task.Run(async () => await App.FollowedShowsModel.Unfollow(show)).ConfigureAwait(false);
        }

        public async Task<byte[]> GetTrackArtwork(IxsaZoAPI.Track track, int size, CancellationToken token)
        {
            // Returns null without downloading when there is no track or the track has no default
            // artwork; otherwise the API returns the image scaled to size.
            if (track == null || !track.HasDefaultArtwork)
            {
                return null;
            }

            var imageUrlTemplate = track.DefaultImageUrlString;
            logger.Debug("Downloading track artwork for {0} from {1}", $"{track.DisplayArtist} - {track.DisplayTitle}", imageUrlTemplate);
            var data = await App.Api.GetProportionallyScaledImage(imageUrlTemplate, size, token);
            logger.Info("Track artwork downloaded for {0} from {1}", $"{track.DisplayArtist} - {track.DisplayTitle}", imageUrlTemplate);
            return data;
        }

        public override void Dispose()
        {
            // Deactivating first detaches the channel and similar-channel handlers through the
            // Active setter.
            Active = false;
            App.AudioPlayer.PropertyChanged -= OnAudioPlayerPropertyChanged;
            asyncTasksTokenSource?.Cancel();
            asyncTasksTokenSource.Dispose();
            base.Dispose();
        }


        /// <summary>
        /// Each change in the currently airing event starts a fresh upcoming-events load, which
        /// cancels any load still in flight.
        /// </summary>
        protected override void CurrentlyAiringEventDidUpdate()
        {
            Task.Run(async () => await LoadUpcomingEvents());
        }

        private async Task LoadUpcomingEvents()
        {
            if (Channel == null)
            {
                return;
            }

            // No request is made when the network has no shows, and UpcomingEvents keeps its
            // previous value.
            if (!App.NetworkHasShows)
            {
                return;
            }

            // An earlier request that is still running is cancelled here, and its
            // OperationCanceledException is swallowed below.
            asyncTasksTokenSource?.Cancel();
            asyncTasksTokenSource = new CancellationTokenSource();
            logger.Info("Loading upcoming events for channel {0}", Channel.Name);

            try
            {
                // The retry policy wraps only the API call, and each attempt receives the token
                // that BackgroundableOperation passes in.
                var events = await BackgroundableOperation.Perform(
                    token => IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(
                        () => App.Api.GetUpcomingEvents(
                            numberOfEventsToShow,
                            Channel.Id,
                            cancellationToken: token)),
                    asyncTasksTokenSource.Token);

                logger.Info(
                    "Retrieved {0} out of a maximum of {1} events",
                    events?.Count.ToString() ?? "[null]",
                    numberOfEventsToShow);

                // A null result leaves the current list in place. A non-null result, even an empty
                // one, replaces it with wrappers built against App.
                if (events != null)
                {
                    UpcomingEvents = events
                        .Select(e => new UpcomingEvent(e, App))
                        .ToList();
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (System.Exception e)
            {
                // Any other failure is only logged, and the previous UpcomingEvents remains.
                logger.ErrorException("Exception while loading upcoming events", e);
            }
        }

        protected override void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // A change to the application's upcoming events re-raises both SimilarChannels and
                // UpcomingEvents for bindings.
                case nameof(App.UpcomingEvents):
                    OnPropertyChanged(nameof(SimilarChannels));
                    OnPropertyChanged(nameof(UpcomingEvents));
                    break;
                case nameof(App.FavoriteChannels):
                    OnPropertyChanged(nameof(ChannelIsFavorite));
                    break;
            }
        }

        private void OnAudioPlayerPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // A change of channel or playback state can flip ChannelIsPlaying, and with it the
                // source that CurrentTrack reads from.
                case nameof(App.AudioPlayer.CurrentChannel):
                case nameof(App.AudioPlayer.State):
                    OnPropertyChanged(nameof(ChannelIsPlaying));
                    OnPropertyChanged(nameof(CurrentlyAiringOnChannels));
                    OnPropertyChanged(nameof(CurrentTrack));
                    break;
            }
            // When playback of a skipped event on this channel goes idle, CurrentTrack falls back
            // to Channel.CurrentTrack, so the channel is asked to refresh that value from the
            // server once.
            if (args.PropertyName == nameof(App.AudioPlayer.State)
                && App.AudioPlayer.IsIdle
                && App.AudioPlayer.CurrentChannel?.Id == Channel.Id
                && App.AudioPlayer.Context == AudioPlayerContext.Default
                && (App.AudioPlayer.CurrentEvent?.Skipped ?? false))
            {
                Channel.UpdateCurrentTrackFromServerOnce();
            }
        }

        private void OnChannelPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(IxsaZoAPI.Channel.CurrentTrack):
                    OnPropertyChanged(nameof(CurrentTrack));
                    break;
            }
        }

        private void SubscribeOnSimilarChannelsPropertyChanged()
        {
            // Handlers are attached only while Active is true. The list detached later is the same
            // one, since SimilarChannels is only set in the constructor.
            SimilarChannels?.ForEach(channel => { channel.PropertyChanged += OnSimilarChannelPropertyChanged; });
        }

        private void UnsubscribeOnSimilarChannelsPropertyChanged()
        {
            SimilarChannels?.ForEach(channel => { channel.PropertyChanged -= OnSimilarChannelPropertyChanged; });
        }

        private void OnSimilarChannelPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(IxsaZoAPI.Channel.CurrentTrack):
                    // A track change on any similar channel re-raises the whole SimilarChannels
                    // list.
                    OnPropertyChanged(nameof(SimilarChannels));
                    break;
            }
        }

        private bool IsCurrentTrack(IxsaZoAPI.TrackMetadata track)
        {
            return track.TrackId == CurrentTrack?.Track?.Id;
        }
    }
}
