using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Logging;

namespace IxsaZo
{
    /// <summary>
    /// Which show events air now, from the app's UpcomingEvents. It looks again whenever those
    /// change and at each next start or end, and raises CurrentlyAiringOnChannels when the airing
    /// events differ.
    /// </summary>
    public class ScheduledEventMonitor : INotifyPropertyChanged
    {
        private readonly Logger logger = LogManager.GetLogger(nameof(ScheduledEventMonitor));
        private readonly IxsaZoApplication app;
        private CancellationTokenSource nextUpdate = new CancellationTokenSource();

        public ScheduledEventMonitor(IxsaZoApplication app)
        {
            this.app = app;
            app.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(IxsaZoApplication.UpcomingEvents))
                {
                    _ = Update();
                }
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event airing now on each channel that airs one, by channel id.
        /// </summary>
        public Dictionary<long, IxsaZoAPI.Event> CurrentlyAiringOnChannels { get; private set; } = new Dictionary<long, IxsaZoAPI.Event>();

        public bool IsShowLiveOnChannel(IxsaZoAPI.Channel channel)
        {
            return channel != null && CurrentlyAiringOnChannels.ContainsKey(channel.Id);
        }

        /// <summary>
        /// A Task, not async void: the device need not wait for the next start or end.
        /// </summary>
        private async Task Update()
        {
            nextUpdate.Cancel();
            nextUpdate = new CancellationTokenSource();
            var token = nextUpdate.Token;
            var now = DateTimeOffset.Now;
            var events = app.UpcomingEvents ?? new List<IxsaZoAPI.Event>();
            var airing = events
                .Where(e => e.IsAiringAt(now) && e.Show?.Channel != null)
                .GroupBy(e => e.Show.Channel.Id)
                .ToDictionary(g => g.Key, g => g.First());
            var changed = airing.Count != CurrentlyAiringOnChannels.Count
                          || airing.Any(a => !CurrentlyAiringOnChannels.TryGetValue(a.Key, out var e) || e.Id != a.Value.Id);
            CurrentlyAiringOnChannels = airing;
            if (changed)
            {
                logger.Info("Events airing now: {0}", airing.Count);
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentlyAiringOnChannels)));
            }

            var next = events.SelectMany(e => new[] {e.StartAt, e.EndAt}).Where(t => t > now).Min();
            if (next == null)
            {
                return;
            }
            try
            {
                await Task.Delay(next.Value - now, token);
                _ = Update();
            }
            catch (OperationCanceledException)
            {
            }
        }
    }
}
