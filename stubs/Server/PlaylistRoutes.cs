// Stand-in of the app's backend: curators and their playlists, a playlist's run of tracks, and tracks with their audio.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class PlaylistRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            var curators = store.Seed("curators").AsArray().Select(c => c.AsObject()).ToDictionary(c => (string) c["slug"]);
            var routines = 0;

            app.MapGet("/curators/{slug}", (string slug, HttpRequest request) =>
            {
                if (!curators.TryGetValue(slug, out var curator)) return MemberRoutes.Error(404, "slug", "No such curator.");
                return Results.Json(new JsonObject
                {
                    ["name"] = (string) curator["name"], ["slug"] = slug, ["bio"] = (string) curator["bio"], ["official"] = (bool) curator["official"],
                    ["play_count"] = (long) curator["play_count"], ["playlists_count"] = store.Playlists.Values.Count(p => (string) p["curator"] == slug),
                    ["images"] = ChannelRoutes.Images(request, ("default", $"curators/{slug}"))
                });
            });

            app.MapGet("/curators/{slug}/playlists", (string slug, int? page, int? per_page, HttpRequest request) =>
            {
                if (!curators.ContainsKey(slug)) return MemberRoutes.Error(404, "slug", "No such curator.");
                return Results.Json(SearchRoutes.Page(store.Playlists.Values.Where(p => (string) p["curator"] == slug).Select(p => PlaylistJson(p, request)), page, per_page));
            });

            // A new run through the playlist's tracks, in order, valid for a day.
            app.MapGet("/playlists/{id:long}/play", (long id, HttpRequest request) =>
            {
                if (!store.Playlists.TryGetValue(id, out var playlist)) return MemberRoutes.Error(404, "id", "No such playlist.");
                return Results.Json(new JsonObject
                {
                    ["routine_id"] = Interlocked.Increment(ref routines), ["expires_on"] = DateTimeOffset.UtcNow.AddDays(1),
                    ["tracks"] = ChannelRoutes.Array(playlist["tracks"].AsArray().Select(t => new JsonObject {["track"] = TrackJson(store.Tracks[(long) t], request)}))
                });
            });

            app.MapGet("/tracks/{id:long}", (long id, HttpRequest request) =>
                store.Tracks.TryGetValue(id, out var track) ? Results.Json(TrackJson(track, request)) : MemberRoutes.Error(404, "id", "No such track."));

            // The track's whole audio as one MPEG audio file.
            app.MapGet("/tracks/{id:long}/audio", (long id) =>
                store.Tracks.TryGetValue(id, out var track) ? Results.Bytes(StreamRoutes.Mpeg((long) track["length"]), "audio/mpeg") : MemberRoutes.Error(404, "id", "No such track."));
        }

        public static JsonObject PlaylistJson(JsonObject playlist, HttpRequest request) => new JsonObject
        {
            ["id"] = (long) playlist["id"], ["name"] = (string) playlist["name"], ["images"] = ChannelRoutes.Images(request, ("default", $"playlists/{playlist["id"]}"))
        };

        /// <summary>
        /// A track that may be played on demand, with its audio on this server.
        /// </summary>
        public static JsonObject TrackJson(JsonObject track, HttpRequest request)
        {
            var json = ChannelRoutes.TrackJson(track, request);
            json["content_accessibility"] = "full";
            json["content"] = new JsonObject
            {
                ["length"] = (long) track["length"], ["assets"] = new JsonArray(new JsonObject {["url"] = $"{request.Scheme}://{request.Host}/tracks/{track["id"]}/audio"})
            };
            return json;
        }
    }
}
