using System.ComponentModel;
using System.Runtime.CompilerServices;
using IxsaZo.Annotations;
using IxsaZo.Api;

namespace IxsaZo.Playback
{
    /// <summary>
    /// What the player is on and its state, for the screens. Tuning in records the channel and
    /// leaves the player Buffering: the stream itself, its tracks and the moves to Playing and
    /// Idle come with playback.
    /// </summary>
    public partial class AudioPlayer : BaseAudioPlayer, INotifyPropertyChanged
    {
        private readonly IxsaZoApplication app;
        private PlayerState state;

        public AudioPlayer(IxsaZoApplication app)
        {
            this.app = app;
            app.ScheduledEventMonitor.PropertyChanged += (sender, args) => UpdateCurrentEvent();
        }

        public event PropertyChangedEventHandler PropertyChanged;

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
        public IxsaZoAPI.Track Track { get; private set; }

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

        public void PlayChannel(IxsaZoAPI.Channel channel, ChannelListContext listContext, IxsaZoAPI.ChannelFilter filter)
        {
            Context = PlayerContext.Radio;
            OnPropertyChanged(nameof(Context));
            CurrentChannel = channel;
            OnPropertyChanged(nameof(CurrentChannel));
            UpdateCurrentEvent();
            State = PlayerState.Buffering;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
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
