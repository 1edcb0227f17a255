// Stand-in of the app's backend: log out, the member's subscriptions, the products on sale and the stream qualities offered per network.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class AccountRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            var products = store.Seed("products");

            // Log out: the session ends; only its member's API key may end it.
            app.MapDelete("/member_sessions/{key}", (string key, string api_key) =>
            {
                lock (store)
                {
                    if (!store.Sessions.TryGetValue(key, out var session)) return MemberRoutes.SessionEnded(404);
                    if (session.Member.ApiKey != api_key) return MemberRoutes.Error(401, "api_key", "Unknown member or API key.");
                    store.Sessions.Remove(key);
                    return Results.NoContent();
                }
            });

            // All the member's subscriptions, the ended ones too.
            app.MapGet("/members/{id:long}/subscriptions", (long id, string api_key) =>
            {
                lock (store)
                {
                    return MemberRoutes.ByApiKey(store, id, api_key, out var member) ?? Results.Json(ChannelRoutes.Array(member.Subscriptions.Select(s => s.DeepClone())));
                }
            });

            // The member's active subscription (the one that runs longest), or null; asked with a session of the member.
            app.MapGet("/members/{id:long}/subscriptions/active", (long id, string session_key) =>
            {
                lock (store)
                {
                    if (MemberRoutes.BySession(store, session_key, out var member) != null || member.Id != id) return MemberRoutes.SessionEnded(401);
                    var active = member.Subscriptions.Where(Member.IsActive).OrderBy(s => (string) s["expires_on"]).LastOrDefault();
                    return Results.Json(active?.DeepClone());
                }
            });

            app.MapGet("/products", () => Results.Json(products));

            // Each network offers every stream set, the premium ones marked: only premium members may choose them.
            app.MapGet("/quality_settings", () =>
            {
                JsonArray Offered() => ChannelRoutes.Array(store.StreamSets.Select(set => new JsonObject {["stream_set_id"] = (long) set["id"], ["premium"] = (bool) set["premium"]}));
                return Results.Json(new JsonObject {["cellular"] = Offered(), ["wifi"] = Offered()});
            });
        }
    }
}
