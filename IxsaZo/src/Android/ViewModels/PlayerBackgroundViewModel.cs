/*
 * Combines the app, its audio player, the ad manager and the ad manager's audio ad controller into
 * one bindable model of what the player shows. The constructor subscribes to PropertyChanged on
 * all four. The handlers re-raise PropertyChanged under the view model's own property names. Every
 * property except Mode is computed on each read, so a raise only tells listeners to read again. A
 * playing audio ad overrides state, time, duration and info text. Dispose must be called to drop
 * the four subscriptions.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Playback;

namespace IxsaZo.Android.ViewModels
{
    public sealed class PlayerBackgroundViewModel : INotifyPropertyChanged, IDisposable
    {
        private readonly IxsaZoApplication app;
        private readonly AudioPlayer audioPlayer;

        /// <summary>
        /// Subscribes before computing the first Mode. Because mode starts at Radio, a Radio
        /// context changes nothing and raises nothing, and any raise here has no listeners yet.
        /// </summary>
        public PlayerBackgroundViewModel(IxsaZoApplication app)
        {
            this.app = app;
            audioPlayer = app.AudioPlayer;

            this.app.PropertyChanged += AppOnPropertyChanged;
            audioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;
            this.app.AdManager.PropertyChanged += AdManagerOnPropertyChanged;
            this.app.AdManager.AudioAdController.PropertyChanged += AudioAdControllerPropertyChanged;

            UpdatePlayerMode();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks run in fixed priority and the first match wins: offline, then no member session,
        /// then an audio ad, then casting, then buffering. For example, being offline while casting
        /// reports Offline, not RemoteDevice.
        /// </summary>
        public SpecialStates SpecialState
        {
            get
            {
                if (app.IsOffline)
                {
                    return SpecialStates.Offline;
                }

                if (app.MemberSession == null)
                {
                    return SpecialStates.NotLoggedIn;
                }

                if (app.AdManager.AnyAudioAdPlaying)
                {
                    return SpecialStates.Advertisement;
                }

                if (IsCasting)
                {
                    return SpecialStates.RemoteDevice;
                }

                if (audioPlayer.State == BaseAudioPlayer.PlayerState.Buffering)
                {
                    return SpecialStates.Buffering;
                }

                return SpecialStates.None;
            }
        }

        public bool CanPause => audioPlayer.CanPause;

        [CanBeNull]
        public IxsaZoAPI.Channel CurrentChannel => app.AudioPlayer.CurrentChannel;
        [CanBeNull]
        public IxsaZoAPI.Playlist CurrentPlaylist => app.AudioPlayer.CurrentPlaylist;

        /// <summary>
        /// A playlist's name wins over the channel's name; the result is null when neither is set.
        /// </summary>
        [CanBeNull]
        public string CurrentMediaTitle
        {
            get
            {
                if (CurrentPlaylist != null)
                {
                    return CurrentPlaylist.Name;
                }

                return CurrentChannel?.Name;
            }
        }

        /// <summary>
        /// While any audio ad runs, the player's own state is hidden. The result follows the ad
        /// controller instead: Playing when AudioAdPlaying is true, Idle otherwise, so Buffering is
        /// never reported during an ad.
        /// </summary>
        public BaseAudioPlayer.PlayerState State
        {
            get
            {
                if (app.AdManager.AnyAudioAdPlaying)
                {
                    if (!app.AdManager.AudioAdController.AudioAdPlaying)
                    {
                        return BaseAudioPlayer.PlayerState.Idle;
                    }
                    else
                    {
                        return BaseAudioPlayer.PlayerState.Playing;
                    }
                }
                return audioPlayer.State;
            }
        }

        /// <summary>
        /// Uses the ad-aware State, so during an ad whose controller is not yet playing this is
        /// true.
        /// </summary>
        public bool PlayerInIdleState => State == BaseAudioPlayer.PlayerState.Idle;

        private PlayerMode mode;
        public PlayerMode Mode
        {
            get => mode;
            // Raises Mode only on a real change, so repeated UpdatePlayerMode calls for the same
            // context stay silent.
            private set
            {
                if (value == mode)
                {
                    return;
                }

                mode = value;
                OnPropertyChanged(nameof(Mode));
            }
        }

        /// <summary>
        /// When idle, track and show artwork are skipped and the mode's container is used.
        /// Otherwise the order is track artwork, then the current show, then the container. Every
        /// mode but Radio falls back to the playlist, so Track mode with no artwork and no show
        /// yields CurrentPlaylist, which may be null.
        /// </summary>
        public IxsaZoAPI.ContentWithImages RelevantImageSource
        {
            get
            {
                if (PlayerInIdleState)
                {
                    return IsRadioMode ? (IxsaZoAPI.ContentWithImages) CurrentChannel : (IxsaZoAPI.ContentWithImages) CurrentPlaylist;
                }

               // Use the track's artwork if it has any
               if (PlayingTrack?.HasDefaultArtwork == true)
               {
                   return PlayingTrack;
               }

               // Use the show's artwork, if we're listening to a show
               if (audioPlayer.CurrentShow != null)
               {
                   return audioPlayer.CurrentShow;
               }

               return IsRadioMode ? (IxsaZoAPI.ContentWithImages) CurrentChannel : (IxsaZoAPI.ContentWithImages) CurrentPlaylist;
            }
        }

        public bool IsRadioMode => Mode == PlayerMode.Radio;
        public bool IsPlaylistMode => Mode == PlayerMode.Playlist;
        public bool IsShowEpisodeMode => Mode == PlayerMode.ShowEpisode;
        /// <summary>
        /// Only the Googlecast device type counts as casting.
        /// </summary>
        public bool IsCasting => audioPlayer.CurrentPlaybackDeviceType == BaseAudioPlayer.PlaybackDeviceType.Googlecast;
        public string DeviceName => audioPlayer.DeviceName;
        public IxsaZoAPI.Track PlayingTrack => audioPlayer.Track;
        public IxsaZoAPI.Track LastPlayingTrack => audioPlayer.LastPlayingTrack;

        [CanBeNull]
        public byte[] MostRecentTrackImage => audioPlayer.TrackImage;

        /// <summary>
        /// During an ad this is the ad's time. Otherwise it is the player's time only while a track
        /// is loaded, and null when none is.
        /// </summary>
        public TimeSpan? CurrentPlaybackTime
        {
            get
            {
                if (app.AdManager.AnyAudioAdPlaying)
                {
                    return app.AdManager.AudioAdController.CurrentPlaybackTime;
                }
                else if (PlayingTrack != null)
                {
                    return audioPlayer.CurrentPlaybackTime;
                }
                return null;
            }
        }

        /// <summary>
        /// During an ad this is the ad controller's duration; otherwise it is the track length, or
        /// null with no track.
        /// </summary>
        public TimeSpan? Duration
        {
            get
            {
                if (app.AdManager.AnyAudioAdPlaying)
                {
                    return app.AdManager.AudioAdController?.Duration;
                }
                return PlayingTrack?.Length;
            }
        }

        /// <summary>
        /// Returns the one-line track text or null, and null whenever an ad runs. The switch only
        /// settles the state-specific cases. Idle returns null when offline or casting, and
        /// Buffering when casting. Playing with a track returns its text at once; Playing without a
        /// track returns null when casting. Every other path falls through to the shared rule
        /// below.
        /// </summary>
        public string RelevantPlayerInfo 
        {
            get
            {
                if (app.AdManager.AnyAudioAdPlaying)
                {
                    return null;
                }

                switch (State)
                {
                    case BaseAudioPlayer.PlayerState.Idle:
                        if (app.IsOffline || IsCasting)
                        {
                            return null;
                        }
                        break;
                    case BaseAudioPlayer.PlayerState.Buffering:
                        if (IsCasting)
                        {
                            return null;
                        }
                        break;
                    case BaseAudioPlayer.PlayerState.Playing:
                        if (PlayingTrack != null)
                        {
                            // Artist and title are joined only when the mode's container exists.
                            // For example, Radio mode with a channel and a track by artist A
                            // titled B gives "A - B", while ShowEpisode or Track mode gives just
                            // "B".
                            if ((CurrentChannel != null && IsRadioMode) || (CurrentPlaylist != null && IsPlaylistMode))
                            {
                                return PlayingTrack.DisplayArtist + " - " + PlayingTrack.DisplayTitle;
                            }
                            return PlayingTrack.DisplayTitle;
                        }
                        if (IsCasting)
                        {
                            return null;
                        }
                        break;
                }

                // Idle while online and not casting, and buffering while not casting, arrive here,
                // so they still show the loaded track's text.
                if (PlayingTrack == null)
                {
                    return null;
                }
                if ((CurrentChannel != null && IsRadioMode) || (CurrentPlaylist != null && IsPlaylistMode))
                {
                    return PlayingTrack.DisplayArtist + " - " + PlayingTrack.DisplayTitle;
                }
                return PlayingTrack.DisplayTitle;
            }
        }

        public enum PlayerMode
        {
            Radio,
            ShowEpisode,
            Track,
            Playlist,
        }

        public enum SpecialStates
        {
            None,
            Offline,
            Buffering,
            Advertisement,
            RemoteDevice,
            NotLoggedIn,
        }

        /// <summary>
        /// Removes the same four handlers the constructor added. Until then, the app and player
        /// event lists keep this object reachable and keep invoking it.
        /// </summary>
        public void Dispose()
        {
            audioPlayer.PropertyChanged -= AudioPlayerOnPropertyChanged;
            app.PropertyChanged -= AppOnPropertyChanged;
            app.AdManager.PropertyChanged -= AdManagerOnPropertyChanged;
            app.AdManager.AudioAdController.PropertyChanged -= AudioAdControllerPropertyChanged;
        }

        /// <summary>
        /// Maps the player's context to a mode. A Track context counts as ShowEpisode when a show
        /// is current, and any unlisted context falls back to Radio.
        /// </summary>
        private void UpdatePlayerMode()
        {
            switch (audioPlayer.Context)
            {
                case BaseAudioPlayer.PlayerContext.Radio:
                    Mode = PlayerMode.Radio;
                    break;
                case BaseAudioPlayer.PlayerContext.Show:
                    Mode = PlayerMode.ShowEpisode;
                    break;
                case BaseAudioPlayer.PlayerContext.Playlist:
                    Mode = PlayerMode.Playlist;
                    break;
                case BaseAudioPlayer.PlayerContext.Track:
                    Mode = audioPlayer.CurrentShow == null ? PlayerMode.Track : PlayerMode.ShowEpisode;
                    break;
                default:
                    Mode = PlayerMode.Radio;
                    break;
            }
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Only IsOffline matters here, and it feeds both SpecialState and RelevantPlayerInfo.
        /// </summary>
        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(app.IsOffline):
                    OnPropertyChanged(nameof(SpecialState));
                    OnPropertyChanged(nameof(RelevantPlayerInfo));
                    break;
            }
        }

        /// <summary>
        /// Maps each player property to the view model properties computed from it. CurrentEvent
        /// and Context both recompute Mode, which raises only if the mode actually changed.
        /// </summary>
        private void AudioPlayerOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(audioPlayer.State):
                    // nameof(audioPlayer.State) evaluates to "State", so this raises the view
                    // model's own State.
                    OnPropertyChanged(nameof(audioPlayer.State));
                    OnPropertyChanged(nameof(SpecialState));
                    OnPropertyChanged(nameof(RelevantPlayerInfo));
                    break;
                case nameof(audioPlayer.CurrentPlaybackDeviceType):
                    OnPropertyChanged(nameof(IsCasting));
                    OnPropertyChanged(nameof(DeviceName));
                    OnPropertyChanged(nameof(SpecialState));
                    OnPropertyChanged(nameof(RelevantPlayerInfo));
                    break;
                case nameof(audioPlayer.CurrentChannel):
                    OnPropertyChanged(nameof(CurrentChannel));
                    break;
                case nameof(audioPlayer.CurrentPlaylist):
                    OnPropertyChanged(nameof(CurrentPlaylist));
                    break;
                case nameof(audioPlayer.Track):
                    OnPropertyChanged(nameof(PlayingTrack));
                    OnPropertyChanged(nameof(RelevantPlayerInfo));
                    OnPropertyChanged(nameof(Duration));
                    break;
                case nameof(audioPlayer.CanPause):
                    OnPropertyChanged(nameof(CanPause));
                    break;
                case nameof(audioPlayer.TrackImage):
                    OnPropertyChanged(nameof(MostRecentTrackImage));
                    break;
                case nameof(audioPlayer.CurrentPlaybackTime):
                    OnPropertyChanged(nameof(CurrentPlaybackTime));
                    break;
                case nameof(audioPlayer.CurrentEvent):
                    UpdatePlayerMode();
                    break;
                case nameof(audioPlayer.Context):
                    UpdatePlayerMode();
                    break;
            }
        }

        private void AdManagerOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // This flag gates five computed properties, so all five are raised whenever it
                // flips.
                case nameof(app.AdManager.AnyAudioAdPlaying):
                    OnPropertyChanged(nameof(SpecialState));
                    OnPropertyChanged(nameof(RelevantPlayerInfo));
                    OnPropertyChanged(nameof(State));
                    OnPropertyChanged(nameof(CurrentPlaybackTime));
                    OnPropertyChanged(nameof(Duration));
                    break;
            }
        }

        private void AudioAdControllerPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // SpecialState and State are raised here.
                case nameof(app.AdManager.AudioAdController.AudioAdPlaying):
                    OnPropertyChanged(nameof(SpecialState));
                    OnPropertyChanged(nameof(State));
                    break;
                case nameof(app.AdManager.AudioAdController.Duration):
                    OnPropertyChanged(nameof(Duration));
                    break;
                case nameof(app.AdManager.AudioAdController.CurrentPlaybackTime):
                    OnPropertyChanged(nameof(CurrentPlaybackTime));
                    break;
            }
        }
    }
}
