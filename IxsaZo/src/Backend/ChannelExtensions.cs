using System;
using System.Threading;
using IxsaZo.Api;
using IxsaZo.Logging;

namespace IxsaZo.Backend
{
    public static class ChannelExtensions
    {
        private static readonly Logger logger = LogManager.GetLogger(nameof(ChannelExtensions));

        /// <summary>
        /// Asks the server once for what the channel plays now and sets its CurrentTrack (and
        /// history) if that changed; failures are logged.
        /// </summary>
        public static async void UpdateCurrentTrackFromServerOnce(this IxsaZoAPI.Channel channel)
        {
            try
            {
                await IxsaZoApplication.Instance.UpdateCurrentTracks(new[] {channel}, CancellationToken.None);
            }
            catch (Exception e)
            {
                logger.WarnException($"Current track of {channel.Key} not updated", e);
            }
        }
    }
}
