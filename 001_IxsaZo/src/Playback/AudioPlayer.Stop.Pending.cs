namespace IxsaZo.Playback
{
    // PENDING: placeholder until issue 7's AudioPlayer.Stop() is merged; drop this file then.
    public partial class AudioPlayer
    {
        public void Stop()
        {
        }
    }
}
