// Stand-in of the app's backend: members' votes on tracks, one vote a member a track.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Server
{
    public static class VoteRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            // The session's member votes a seed track up or down; a second vote on the same track is refused.
            app.MapPost("/track_votes", (string session_key, [FromBody] JsonObject body) =>
            {
                lock (store)
                {
                    if (MemberRoutes.BySession(store, session_key, out var member) is IResult refused) return refused;
                    var trackId = (long?) body?["track_id"] ?? 0;
                    bool up = (bool?) body?["up"] == true, down = (bool?) body?["down"] == true;
                    if (!store.Tracks.ContainsKey(trackId)) return MemberRoutes.Error(422, "track_id", "No such track.");
                    if (up == down) return MemberRoutes.Error(422, "up", "A vote is either up or down.");
                    if (!member.TrackVotes.TryAdd(trackId, up)) return MemberRoutes.Error(422, "track_id", "You have voted on this track already.");
                    return Results.Json(new JsonObject {["track_id"] = trackId, ["up"] = up, ["down"] = down}, statusCode: 201);
                }
            });
        }
    }
}
