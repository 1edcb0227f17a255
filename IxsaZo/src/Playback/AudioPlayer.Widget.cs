using IxsaZo.Api;

namespace IxsaZo.Playback
{
    public partial class AudioPlayer
    {
        /// <summary>
        /// Playback stops, it never pauses: a channel's stream goes on live, and a track plays again from its start.
        /// </summary>
        public bool CanPause => false;

        /// <summary>
        /// The show of the event airing on the current channel, if any.
        /// </summary>
        public IxsaZoAPI.Show CurrentShow => CurrentEvent?.Event.Show;

        /// <summary>
        /// This app plays on the device itself: there is no cast device.
        /// </summary>
        public PlaybackDeviceType CurrentPlaybackDeviceType => PlaybackDeviceType.Local;

        /// <summary>
        /// The name of the remote device playing; null, as playback is local.
        /// </summary>
        public string DeviceName => null;

        /// <summary>
        /// The last track heard, kept when Track becomes null.
        /// </summary>
        public IxsaZoAPI.Track LastPlayingTrack { get; private set; }
    }
}
