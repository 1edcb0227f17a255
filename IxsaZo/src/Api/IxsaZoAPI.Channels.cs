using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        public Task<List<Channel>> GetChannels(CancellationToken token)
        {
            return Send<List<Channel>>(HttpMethod.Get, "channels", null, token);
        }

        /// <summary>
        /// The styles, each with its channels as separate Channel objects.
        /// </summary>
        public Task<List<ChannelFilter>> GetChannelFilters(CancellationToken token)
        {
            return Send<List<ChannelFilter>>(HttpMethod.Get, "channel_filters", null, token);
        }

        /// <summary>
        /// What every channel plays now.
        /// </summary>
        public Task<List<CurrentTrack>> GetCurrentTracks(CancellationToken token)
        {
            return Send<List<CurrentTrack>>(HttpMethod.Get, "currently_playing", null, token);
        }

        /// <summary>
        /// The channel's last tracks, the one playing now included, newest first.
        /// </summary>
        public Task<List<TrackMetadata>> GetTrackHistory(long channelId, CancellationToken token)
        {
            return Send<List<TrackMetadata>>(HttpMethod.Get, $"track_history/channel/{channelId}", null, token);
        }

        /// <summary>
        /// The network's events that have not ended, by start.
        /// </summary>
        public Task<List<Event>> GetEvents(CancellationToken token)
        {
            return Send<List<Event>>(HttpMethod.Get, "events", null, token);
        }

        /// <summary>
        /// At most limit events of the channel that have not ended, by start.
        /// </summary>
        public Task<List<Event>> GetUpcomingEvents(int limit, long channelId, CancellationToken cancellationToken)
        {
            return Send<List<Event>>(HttpMethod.Get, $"channels/{channelId}/events?limit={limit}", null, cancellationToken);
        }

        /// <summary>
        /// The member's favourite channel ids in the member's order.
        /// </summary>
        public Task<List<long>> GetFavoriteChannelIds(long memberId, string apiKey, CancellationToken token)
        {
            return Send<List<long>>(HttpMethod.Get, $"members/{memberId}/favorite_channels?api_key={Uri.EscapeDataString(apiKey)}", null, token);
        }

        /// <summary>
        /// Replaces the member's favourites with these channels, in this order.
        /// </summary>
        public Task SetFavoriteChannelIds(long memberId, string apiKey, List<long> channelIds, CancellationToken token)
        {
            return Send(HttpMethod.Put, $"members/{memberId}/favorite_channels?api_key={Uri.EscapeDataString(apiKey)}", channelIds, token);
        }

        /// <summary>
        /// The ids of the items of entityType ("show", "playlist") the member follows.
        /// </summary>
        public Task<List<long>> GetFollowedIds(long memberId, string apiKey, string entityType, CancellationToken token)
        {
            return Send<List<long>>(HttpMethod.Get, $"members/{memberId}/follows/{entityType}?api_key={Uri.EscapeDataString(apiKey)}", null, token);
        }

        public Task SetFollowing(long memberId, string apiKey, string entityType, long id, bool follow, CancellationToken token)
        {
            return Send(follow ? HttpMethod.Post : HttpMethod.Delete, $"members/{memberId}/follows/{entityType}/{id}?api_key={Uri.EscapeDataString(apiKey)}", null, token);
        }

        public async Task<byte[]> GetProportionallyScaledImage(string template, int size, CancellationToken token)
        {
            var response = await Send(HttpMethod.Get, GetProportionallyScaledImageUri(template, size).AbsoluteUri, null, token).ConfigureAwait(false);
            return await response.Content.ReadAsByteArrayAsync(token).ConfigureAwait(false);
        }
    }
}
