namespace IxsaZo.Playback
{
    public abstract class BaseAudioPlayer
    {
        public enum PlayerState
        {
            Idle,
            Buffering,
            Playing,
            // Stopping sets Idle (PlaybackService), so a stopped player reads as Stopped too.
            Stopped = Idle
        }

        public enum PlayerContext
        {
            Radio,
            // Core view models name the channel context Channels, the Android side Radio.
            Channels = Radio,
            Show,
            Playlist,
            Track
        }

        public enum PlaybackDeviceType
        {
            Local,
            Googlecast
        }

        public enum ChannelListContext
        {
            All,
            Favorites,
            Style
        }
    }
}
