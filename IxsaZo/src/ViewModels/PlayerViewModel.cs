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
using IxsaZo.Playback;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// The player: the app's AudioPlayer (its channel, the track playing, its state and time, the
    /// sleep timer) and the channel's recent tracks, of which CurrentTrack is the one shown (the
    /// playing one, unless another is picked). Votes on a track go to the server, one per track.
    /// The view model listens to the app weakly, so a screen may drop it without disposing it.
    /// </summary>
    public sealed class PlayerViewModel : INotifyPropertyChanged
    {
        private static readonly int[] SleepTimerMinutes = {15, 30, 45, 60, 90, 120};

        private readonly Logger logger = LogManager.GetLogger(nameof(PlayerViewModel));
        private readonly IxsaZoApplication app;
        private readonly Dictionary<long, bool> votes = new Dictionary<long, bool>();
        private IxsaZoAPI.Track currentTrack;

        public PlayerViewModel(IxsaZoApplication app)
        {
            this.app = app;
            app.WeakOnPropertyChanged(AppOnPropertyChanged);
            app.AudioPlayer.WeakOnPropertyChanged(AudioPlayerOnPropertyChanged);
            _ = app.EnsureFavoriteChannelsLoaded();
            currentTrack = PlayingTrack;
            LoadSleepTimerOptions();
            RefreshRecentTracks();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [CanBeNull]
        public IxsaZoAPI.Channel CurrentChannel => app.AudioPlayer.CurrentChannel;

        [CanBeNull]
        public IxsaZoAPI.Track PlayingTrack => app.AudioPlayer.Track;

        /// <summary>
        /// The track shown: it follows the playing track until another is set.
        /// </summary>
        [CanBeNull]
        public IxsaZoAPI.Track CurrentTrack
        {
            get => currentTrack;
            set
            {
                if (Equals(value, currentTrack))
                {
                    return;
                }
                currentTrack = value;
                OnPropertyChanged();
                OnVotesChanged();
            }
        }

        /// <summary>
        /// The channel's tracks played before, oldest first, then the playing one; each track keeps
        /// its object while it stays in the list.
        /// </summary>
        public List<IxsaZoAPI.Track> RecentTracks { get; private set; } = new List<IxsaZoAPI.Track>();

        /// <summary>
        /// The artwork of the playing track, once loaded.
        /// </summary>
        [CanBeNull]
        public byte[] MostRecentTrackImage => app.AudioPlayer.TrackImage;

        public AudioPlayer.PlayerState State => app.AudioPlayer.State;

        public TimeSpan? CurrentPlaybackTime => app.AudioPlayer.CurrentPlaybackTime;

        public bool ChannelIsFavorite => CurrentChannel != null && app.ChannelIsFavorite(CurrentChannel);

        /// <summary>
        /// The signed-in member may vote on CurrentTrack: a track the server knows, not voted on yet.
        /// </summary>
        public bool CanVote => CurrentTrack != null && CurrentTrack.Id != 0 && app.MemberSession != null && !votes.ContainsKey(CurrentTrack.Id);

        /// <summary>
        /// Setting true votes CurrentTrack up, when CanVote.
        /// </summary>
        public bool Upvoted
        {
            get => Voted(true);
            set
            {
                if (value)
                {
                    Vote(true);
                }
            }
        }

        public bool Downvoted
        {
            get => Voted(false);
            set
            {
                if (value)
                {
                    Vote(false);
                }
            }
        }

        /// <summary>
        /// The sleep timer's choices, by the delay each sets; while the timer runs, first a choice
        /// that turns it off (a delay of zero).
        /// </summary>
        public IEnumerable<KeyValuePair<TimeSpan, string>> SleepTimerOptions { get; private set; }

        public TimeSpan SleepIn
        {
            set => app.AudioPlayer.SleepIn(value);
        }

        public bool SleepTimerActive => app.AudioPlayer.SleepAt != null;

        /// <summary>
        /// Sets SleepTimerOptions for the timer as it stands.
        /// </summary>
        public Task LoadSleepTimerOptions()
        {
            var options = SleepTimerMinutes.Select(minutes => new KeyValuePair<TimeSpan, string>(TimeSpan.FromMinutes(minutes), $"{minutes} minutes"));
            SleepTimerOptions = (SleepTimerActive ? options.Prepend(new KeyValuePair<TimeSpan, string>(TimeSpan.Zero, "Off")) : options).ToList();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The time left on the sleep timer to the nearest whole minute: "15 min".
        /// </summary>
        public string TimeRemainingAsString()
        {
            var left = (app.AudioPlayer.SleepAt ?? DateTimeOffset.Now) - DateTimeOffset.Now;
            return $"{Math.Max(0, Math.Round(left.TotalMinutes, MidpointRounding.AwayFromZero))} min";
        }

        /// <summary>
        /// When the channel last played the track, from its history; null when not there.
        /// </summary>
        public DateTimeOffset? GetTrackLastPlayed(IxsaZoAPI.Track track)
        {
            var history = CurrentChannel == null ? null : app.ListenHistoryManager.GetChannelHistory(CurrentChannel);
            return history?.LastOrDefault(played => played.TrackId == track.Id)?.StartedAt;
        }

        /// <summary>
        /// The page of CurrentTrack, else of the channel; null without a channel.
        /// </summary>
        [CanBeNull]
        public Uri UriToShare()
        {
            if (CurrentChannel == null)
            {
                return null;
            }
            return CurrentTrack != null && CurrentTrack.Id != 0 ? CurrentTrack.ShareUri : new Uri(app.WebsiteUri, CurrentChannel.Key);
        }

        public void TogglePlayback()
        {
            if (app.AudioPlayer.IsIdle)
            {
                app.AudioPlayer.Play();
            }
            else
            {
                app.AudioPlayer.Stop();
            }
        }

        public void ToggleFavorite()
        {
            if (CurrentChannel != null)
            {
                app.ToggleFavorite(CurrentChannel);
            }
        }

        private bool Voted(bool up)
        {
            return CurrentTrack != null && votes.TryGetValue(CurrentTrack.Id, out var vote) && vote == up;
        }

        /// <summary>
        /// The vote shows at once; a vote the server refuses is taken back.
        /// </summary>
        private async void Vote(bool up)
        {
            var track = CurrentTrack;
            if (!CanVote)
            {
                return;
            }
            votes[track.Id] = up;
            OnVotesChanged();
            try
            {
                await app.Api.SubmitTrackVote(new IxsaZoAPI.TrackVote {TrackId = track.Id, ChannelId = CurrentChannel?.Id, Up = up, Down = !up}, CancellationToken.None);
            }
            catch (Exception e)
            {
                logger.WarnException("Vote not sent", e);
                votes.Remove(track.Id);
                OnVotesChanged();
            }
        }

        private void OnVotesChanged()
        {
            OnPropertyChanged(nameof(CanVote));
            OnPropertyChanged(nameof(Upvoted));
            OnPropertyChanged(nameof(Downvoted));
        }

        /// <summary>
        /// Shows the recent tracks, and reloads the channel's history when it lacks the playing track.
        /// </summary>
        private async void RefreshRecentTracks()
        {
            var channel = CurrentChannel;
            UpdateRecentTracks();
            var history = channel == null ? null : app.ListenHistoryManager.GetChannelHistory(channel);
            if (channel == null || (history != null && (PlayingTrack == null || history.Any(played => played.TrackId == PlayingTrack.Id))))
            {
                return;
            }
            try
            {
                await app.ListenHistoryManager.Refresh(channel, CancellationToken.None);
            }
            catch (Exception e)
            {
                logger.WarnException("Recent tracks not loaded", e);
                return;
            }
            if (channel == CurrentChannel)
            {
                UpdateRecentTracks();
            }
        }

        private void UpdateRecentTracks()
        {
            var history = CurrentChannel == null ? null : app.ListenHistoryManager.GetChannelHistory(CurrentChannel);
            RecentTracks = (history ?? Enumerable.Empty<IxsaZoAPI.TrackMetadata>())
                .Where(played => played.TrackId != null && played.TrackId != PlayingTrack?.Id)
                .Select(AudioPlayer.TrackOf)
                .Concat(PlayingTrack == null ? Enumerable.Empty<IxsaZoAPI.Track>() : new[] {PlayingTrack})
                .Reverse().GroupBy(track => track.Id).Select(same => same.First()).Reverse()
                .Select(track => RecentTracks.FirstOrDefault(known => known.Id == track.Id) ?? track)
                .ToList();
            OnPropertyChanged(nameof(RecentTracks));
        }

        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IxsaZoApplication.FavoriteChannels):
                    OnPropertyChanged(nameof(ChannelIsFavorite));
                    break;
                case nameof(IxsaZoApplication.MemberSession):
                    OnVotesChanged();
                    break;
            }
        }

        private void AudioPlayerOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(AudioPlayer.CurrentChannel):
                    OnPropertyChanged(nameof(CurrentChannel));
                    OnPropertyChanged(nameof(ChannelIsFavorite));
                    RefreshRecentTracks();
                    break;
                case nameof(AudioPlayer.Track):
                    // The shown track follows the playing one unless another was picked.
                    var following = currentTrack == null || RecentTracks.LastOrDefault()?.Id == currentTrack.Id;
                    OnPropertyChanged(nameof(PlayingTrack));
                    RefreshRecentTracks();
                    if (following)
                    {
                        CurrentTrack = PlayingTrack;
                    }
                    break;
                case nameof(AudioPlayer.TrackImage):
                    OnPropertyChanged(nameof(MostRecentTrackImage));
                    break;
                case nameof(AudioPlayer.State):
                case nameof(AudioPlayer.CurrentPlaybackTime):
                    OnPropertyChanged(e.PropertyName);
                    break;
                case nameof(AudioPlayer.SleepAt):
                    LoadSleepTimerOptions();
                    OnPropertyChanged(nameof(SleepTimerActive));
                    break;
            }
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
