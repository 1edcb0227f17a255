using System;
using System.ComponentModel;

namespace IxsaZo
{
    /// <summary>
    /// The app's ads. No ad network is joined to this app, so no audio ad ever plays and no video
    /// midroll is ever due; nothing changes, so PropertyChanged is never raised.
    /// </summary>
    public class AdManager : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { }
            remove { }
        }

        public bool AnyAudioAdPlaying => false;

        public bool ShouldPlayVideoMidroll => false;

        public AudioAdController AudioAdController { get; } = new AudioAdController();
    }

    /// <summary>
    /// The audio ad being played: none, as no ad network is joined (see AdManager).
    /// </summary>
    public class AudioAdController : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { }
            remove { }
        }

        public bool AudioAdPlaying => false;

        public TimeSpan? CurrentPlaybackTime => null;

        public TimeSpan? Duration => null;
    }
}
