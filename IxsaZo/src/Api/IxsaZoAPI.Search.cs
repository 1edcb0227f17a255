using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        /// <summary>
        /// The first results of each kind (tracks, channels, shows, playlists) with their totals.
        /// </summary>
        public Task<SearchOverviewResultSet> SearchOverview(string query, CancellationToken token)
        {
            return Send<SearchOverviewResultSet>(HttpMethod.Get, $"search?q={Uri.EscapeDataString(query)}", null, token);
        }

        /// <summary>
        /// One page of the results of one kind, the kind named by T's TypeSlug.
        /// </summary>
        public Task<PaginatedResponse<T>> Search<T>(string query, int page, int perPage, CancellationToken token) where T : ISearchable, new()
        {
            return Send<PaginatedResponse<T>>(HttpMethod.Get, $"search/{new T().TypeSlug}?q={Uri.EscapeDataString(query)}&page={page}&per_page={perPage}", null, token);
        }

        /// <summary>
        /// The search of tracks, channels and shows by its older name; it answers as Search.
        /// </summary>
        public Task<PaginatedResponse<T>> SearchLegacy<T>(string query, int page, int perPage, CancellationToken token) where T : ISearchable, new()
        {
            return Search<T>(query, page, perPage, token);
        }

        public Task<Curator> GetCuratorDetail(string slug, CancellationToken token)
        {
            return Send<Curator>(HttpMethod.Get, $"curators/{Uri.EscapeDataString(slug)}", null, token);
        }

        public Task<PaginatedResponse<Playlist>> GetCuratorPlaylists(string slug, int page, int perPage, CancellationToken token)
        {
            return Send<PaginatedResponse<Playlist>>(HttpMethod.Get, $"curators/{Uri.EscapeDataString(slug)}/playlists?page={page}&per_page={perPage}", null, token);
        }

        /// <summary>
        /// A new run through the playlist: its tracks in the order to play them.
        /// </summary>
        public Task<RadioRoutine> GetPlaylistRoutine(long playlistId, CancellationToken token)
        {
            return Send<RadioRoutine>(HttpMethod.Get, $"playlists/{playlistId}/play", null, token);
        }

        public Task<Track> GetTrack(long id, CancellationToken token)
        {
            return Send<Track>(HttpMethod.Get, $"tracks/{id}", null, token);
        }
    }
}
