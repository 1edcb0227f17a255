// Stand-in of the app's backend: search over the channels, shows, tracks and playlists by name, a page at a time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class SearchRoutes
    {
        private const int OverviewSize = 5;

        public static void Map(WebApplication app, Store store)
        {
            var shows = store.Shows;

            // Each kind's hits in seed order: a hit has the query, in any case, in one of the named fields.
            Dictionary<string, IEnumerable<JsonObject>> Hits(string q, HttpRequest request)
            {
                bool Has(JsonObject item, params string[] fields) => fields.Any(f => ((string) item[f])?.Contains(q ?? "", StringComparison.OrdinalIgnoreCase) == true);
                return new Dictionary<string, IEnumerable<JsonObject>>
                {
                    ["tracks"] = store.Tracks.Values.Where(t => Has(t, "artist", "title")).Select(t => PlaylistRoutes.TrackJson(t, request)),
                    ["channels"] = store.Channels.Values.Where(c => Has(c, "name")).Select(c => ChannelRoutes.ChannelJson(c, request)),
                    ["shows"] = shows.Where(s => Has(s, "name", "artists_tagline")).Select(s => ShowRoutes.ShowJson(s, store.Channels[(long) s["channel_id"]], request)),
                    ["playlists"] = store.Playlists.Values.Where(p => Has(p, "name")).Select(p => PlaylistRoutes.PlaylistJson(p, request))
                };
            }

            // The first hits of each kind, with each kind's total.
            app.MapGet("/search", (string q, HttpRequest request) =>
            {
                var overview = new JsonObject();
                foreach (var (type, hits) in Hits(q, request))
                {
                    var all = hits.ToList();
                    overview[type] = new JsonObject {["total"] = all.Count, ["items"] = ChannelRoutes.Array(all.Take(OverviewSize))};
                }
                return Results.Json(overview);
            });

            app.MapGet("/search/{type}", (string type, string q, int? page, int? per_page, HttpRequest request) =>
                Hits(q, request).TryGetValue(type, out var hits) ? Results.Json(Page(hits, page, per_page)) : MemberRoutes.Error(404, "type", "No such kind of result."));
        }

        /// <summary>
        /// Page page (from 1; default 1) of per_page items (default 10), with the page count and the item count.
        /// </summary>
        public static JsonObject Page(IEnumerable<JsonNode> items, int? page, int? perPage)
        {
            var all = items.ToList();
            int number = Math.Max(page ?? 1, 1), size = Math.Max(perPage ?? 10, 1);
            return new JsonObject
            {
                ["data"] = ChannelRoutes.Array(all.Skip((number - 1) * size).Take(size)), ["current_page"] = number,
                ["total_pages"] = (all.Count + size - 1) / size, ["total_records"] = all.Count
            };
        }
    }
}
