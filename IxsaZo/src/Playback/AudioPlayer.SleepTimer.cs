using System;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Playback
{
    public partial class AudioPlayer
    {
        private CancellationTokenSource sleepTimer;

        /// <summary>
        /// Raised at the sleep timer's end for the platform's playback service, which fades playback out and stops.
        /// </summary>
        public event EventHandler FadeOutStopRequested;

        /// <summary>
        /// When the sleep timer ends playback; null while no timer is set.
        /// </summary>
        public DateTimeOffset? SleepAt { get; private set; }

        /// <summary>
        /// Sets the sleep timer to end playback after the delay, in place of any timer set before; a delay of
        /// zero turns the timer off.
        /// </summary>
        public async void SleepIn(TimeSpan delay)
        {
            sleepTimer?.Cancel();
            var timer = sleepTimer = delay > TimeSpan.Zero ? new CancellationTokenSource() : null;
            SetSleepAt(timer == null ? default(DateTimeOffset?) : DateTimeOffset.Now + delay);
            if (timer == null)
            {
                return;
            }
            try
            {
                await Task.Delay(delay, timer.Token);
            }
            catch (TaskCanceledException)
            {
                return;
            }
            sleepTimer = null;
            SetSleepAt(null);
            FadeOutStopRequested?.Invoke(this, EventArgs.Empty);
        }

        private void SetSleepAt(DateTimeOffset? at)
        {
            SleepAt = at;
            OnPropertyChanged(nameof(SleepAt));
        }
    }
}
