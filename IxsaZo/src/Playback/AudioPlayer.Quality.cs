namespace IxsaZo.Playback
{
    public partial class AudioPlayer
    {
        /// <summary>
        /// Cellular streaming was turned off while the device is on cellular: playback stops.
        /// </summary>
        public void DisabledCellularSettingActivated()
        {
            Stop();
        }
    }
}
