// Stand-in of the app's backend: shows, their events by the clock, and the shows members follow.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class ShowRoutes
    {
        private static readonly TimeSpan EventsAhead = TimeSpan.FromHours(48);

        public static void Map(WebApplication app, Store store)
        {
            var channels = store.Channels;
            var shows = store.Shows;
            var followable = new Dictionary<string, HashSet<long>> {["show"] = shows.Select(s => (long) s["id"]).ToHashSet(), ["playlist"] = store.Playlists.Keys.ToHashSet()};

            // Events not yet ended that start in the next 48 hours, by start.
            app.MapGet("/events", (HttpRequest request) => Results.Json(ChannelRoutes.Array(Events(shows, channels, request).Select(e => e.Json))));

            app.MapGet("/channels/{id:long}/events", (long id, int? limit, HttpRequest request) =>
                Results.Json(ChannelRoutes.Array(Events(shows, channels, request).Where(e => e.ChannelId == id).Take(limit ?? 10).Select(e => e.Json))));

            app.MapGet("/members/{id:long}/follows/{type}", (long id, string type, string api_key) =>
            {
                lock (store)
                {
                    return MemberRoutes.ByApiKey(store, id, api_key, out var member) ?? Results.Json(member.Follows.TryGetValue(type, out var ids) ? ids.ToList() : new List<long>());
                }
            });

            app.MapPost("/members/{id:long}/follows/{type}/{item:long}", (long id, string type, long item, string api_key) =>
                Follow(store, followable, id, type, item, api_key, true));

            app.MapDelete("/members/{id:long}/follows/{type}/{item:long}", (long id, string type, long item, string api_key) =>
                Follow(store, followable, id, type, item, api_key, false));
        }

        private static IResult Follow(Store store, Dictionary<string, HashSet<long>> followable, long id, string type, long item, string apiKey, bool follow)
        {
            lock (store)
            {
                if (MemberRoutes.ByApiKey(store, id, apiKey, out var member) is IResult refused) return refused;
                if (!followable.TryGetValue(type, out var known) || !known.Contains(item)) return MemberRoutes.Error(404, "id", $"No such {type}.");
                if (!member.Follows.TryGetValue(type, out var ids)) member.Follows[type] = ids = new HashSet<long>();
                if (follow) ids.Add(item);
                else ids.Remove(item);
                return Results.NoContent();
            }
        }

        public static JsonObject ShowJson(JsonObject show, JsonObject channel, HttpRequest request) => new JsonObject
        {
            ["id"] = (long) show["id"], ["name"] = (string) show["name"], ["slug"] = (string) show["slug"],
            ["artists_tagline"] = (string) show["artists_tagline"], ["description"] = (string) show["description"],
            ["description_html"] = $"<p>{show["description"]}</p>",
            ["images"] = ChannelRoutes.Images(request, ("default", $"shows/{show["slug"]}"), ("horizontal_banner", $"shows/{show["slug"]}-banner")),
            ["channels"] = new JsonArray(ChannelRoutes.ChannelJson(channel, request)),
            ["human_readable_schedule"] = new JsonArray($"Every {show["every_hours"]} hours")
        };

        /// <summary>
        /// A show airs every every_hours hours from first_hour (UTC) of the epoch's first day, for minutes
        /// minutes. An event's id is the show id times 10^7 plus the hour it starts, counted from the epoch.
        /// </summary>
        private static IEnumerable<(long ChannelId, JsonObject Json)> Events(List<JsonObject> shows, Dictionary<long, JsonObject> channels, HttpRequest request)
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var until = now + (long) EventsAhead.TotalSeconds;
            var events = new List<(long Start, long ChannelId, JsonObject Json)>();
            foreach (var show in shows)
            {
                long every = (long) show["every_hours"] * 3600, first = (long) show["first_hour"] * 3600, length = (long) show["minutes"] * 60;
                var channel = channels[(long) show["channel_id"]];
                for (var start = first + (now - length - first) / every * every; start < until; start += every)
                {
                    if (start + length <= now) continue;
                    events.Add((start, (long) channel["id"], new JsonObject
                    {
                        ["id"] = (long) show["id"] * 10_000_000 + start / 3600,
                        ["start_at"] = DateTimeOffset.FromUnixTimeSeconds(start), ["end_at"] = DateTimeOffset.FromUnixTimeSeconds(start + length),
                        ["show"] = ShowJson(show, channel, request)
                    }));
                }
            }
            return events.OrderBy(e => e.Start).Select(e => (e.ChannelId, e.Json));
        }
    }
}
