using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo
{
    /// <summary>
    /// The tracks each channel played, oldest first, the current one last. The app refreshes a
    /// channel's history from the server each time it sees the channel's track change.
    /// </summary>
    public class ListenHistoryManager
    {
        private readonly IxsaZoApplication app;
        private readonly ConcurrentDictionary<long, List<IxsaZoAPI.TrackMetadata>> histories = new ConcurrentDictionary<long, List<IxsaZoAPI.TrackMetadata>>();

        public ListenHistoryManager(IxsaZoApplication app)
        {
            this.app = app;
        }

        /// <summary>
        /// Null until the channel's history has been loaded.
        /// </summary>
        public IEnumerable<IxsaZoAPI.TrackMetadata> GetChannelHistory(IxsaZoAPI.Channel channel)
        {
            return histories.TryGetValue(channel.Id, out var history) ? history : null;
        }

        internal async Task Refresh(IxsaZoAPI.Channel channel, CancellationToken token)
        {
            var history = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetTrackHistory(channel.Id, token));
            histories[channel.Id] = history.OrderBy(track => track.Started).ToList();
        }
    }
}
