// Stand-in of the app's backend: the skip rule of a member's session and the skips counted against it.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class SkipRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            // Every member listens free: limit skips per window, a window starting at its first skip.
            var rule = store.Seed("skip_ruleset").AsObject();
            var limit = (int) rule["limit"];
            var duration = (int) rule["window_duration"];
            var window = (string) rule["window_unit"] switch
            {
                "seconds" => TimeSpan.FromSeconds(duration), "minutes" => TimeSpan.FromMinutes(duration), "hours" => TimeSpan.FromHours(duration), _ => TimeSpan.FromDays(duration)
            };
            var windows = new Dictionary<Member, (int Skips, DateTimeOffset Ends)>();

            (int Skips, DateTimeOffset Ends) Current(Member member) =>
                windows.TryGetValue(member, out var current) && current.Ends > DateTimeOffset.UtcNow ? current : (0, DateTimeOffset.UtcNow + window);

            app.MapGet("/skip_rulesets", (string session_key) =>
            {
                lock (store)
                {
                    if (MemberRoutes.BySession(store, session_key, out var member) is IResult refused) return refused;
                    var (skips, ends) = Current(member);
                    return Results.Json(new JsonObject
                    {
                        ["listener_type"] = (string) rule["listener_type"], ["window_unit"] = (string) rule["window_unit"], ["window_duration"] = duration,
                        ["limit"] = limit, ["skips_remaining"] = limit - skips, ["expires_at"] = skips == 0 ? null : ends
                    });
                }
            });

            // One skip more in the member's window; 403 when none is left.
            app.MapPost("/skip_events", (string session_key) =>
            {
                lock (store)
                {
                    if (MemberRoutes.BySession(store, session_key, out var member) is IResult refused) return refused;
                    var (skips, ends) = Current(member);
                    if (skips >= limit) return MemberRoutes.Error(403, "skips", "No skips are left in this window.");
                    windows[member] = (skips + 1, ends);
                    return Results.Json(new JsonObject {["skips_remaining"] = limit - skips - 1, ["expires_at"] = ends}, statusCode: 201);
                }
            });
        }
    }
}
