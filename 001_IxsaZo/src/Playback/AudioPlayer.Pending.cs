// PENDING: placeholders for issue 7's Play and Stop, which start and stop playback through
// PlaybackService; the lead drops this file at the merge.
namespace IxsaZo.Playback
{
    public partial class AudioPlayer
    {
        public void Play()
        {
            State = PlayerState.Buffering;
        }

        public void Stop()
        {
            State = PlayerState.Idle;
        }
    }
}
