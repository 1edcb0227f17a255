using IxsaZo.Playback;

namespace IxsaZo.Backend
{
    /// <summary>
    /// The player's context for a channel, the one the core view models call Default.
    /// </summary>
    public static class AudioPlayerContext
    {
        public const BaseAudioPlayer.PlayerContext Default = BaseAudioPlayer.PlayerContext.Radio;
    }
}
