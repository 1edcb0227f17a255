// Stand-in of the app's backend: members, sessions, social sign-in, password resets, SSO tokens and the premium page.
using System;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace Server
{
    public static class MemberRoutes
    {
        private const int MinimumPasswordLength = 6;

        public static void Map(WebApplication app, Store store)
        {
            // Sign-up: 201 with a session of the new member; 409 when the e-mail is taken.
            app.MapPost("/members", (JsonObject body) =>
            {
                lock (store)
                {
                    string email = Text(body, "email"), password = Text(body, "password"), uid = Text(body, "uid");
                    if (Missing(body, "email", "password") is IResult missing) return missing;
                    if (store.FindByEmail(email) != null) return Error(409, "email", "A member with this e-mail address already exists.");
                    if (password.Length < MinimumPasswordLength) return Error(422, "password", $"The password must have at least {MinimumPasswordLength} characters.");
                    var member = store.AddMember(email, Text(body, "first_name"), Text(body, "last_name"), password);
                    if (uid != null) member.SocialUids.Add(uid);
                    return Results.Json(store.NewSession(member), statusCode: 201);
                }
            });

            // Log-in with e-mail and password.
            app.MapPost("/member_sessions", (JsonObject body) =>
            {
                lock (store)
                {
                    if (Missing(body, "email", "password") is IResult missing) return missing;
                    return SignIn(store, Text(body, "email"), Text(body, "password"), out var member) ?? Results.Json(store.NewSession(member), statusCode: 201);
                }
            });

            // A known social identity logs in (200); an unknown one registers (201), unless a member
            // has its e-mail: then 409 asks the app to link the identity to that member.
            app.MapPost("/member_sessions/social", (JsonObject body) =>
            {
                lock (store)
                {
                    string email = Text(body, "email"), uid = Text(body, "uid");
                    if (Missing(body, "email", "uid") is IResult missing) return missing;
                    var member = store.Members.FirstOrDefault(m => m.SocialUids.Contains(uid));
                    if (member != null) return Results.Json(store.NewSession(member));
                    if (store.FindByEmail(email) != null) return Error(409, "email", "A member with this e-mail address already exists; link your account to it.");
                    member = store.AddMember(email, Text(body, "first_name"), Text(body, "last_name"), null);
                    member.SocialUids.Add(uid);
                    return Results.Json(store.NewSession(member), statusCode: 201);
                }
            });

            // Link: log in with e-mail and password and attach the social identity (if any) to the member.
            app.MapPost("/member_sessions/link", (JsonObject body) =>
            {
                lock (store)
                {
                    var uid = Text(body, "uid");
                    if (Missing(body, "email", "password") is IResult missing) return missing;
                    if (SignIn(store, Text(body, "email"), Text(body, "password"), out var member) is IResult refused) return refused;
                    if (uid != null && store.Members.Any(m => m != member && m.SocialUids.Contains(uid)))
                        return Error(409, "uid", "This social account is linked to another member.");
                    if (uid != null && !member.SocialUids.Contains(uid)) member.SocialUids.Add(uid);
                    return Results.Json(store.NewSession(member), statusCode: 201);
                }
            });

            // The session and its member as they are now.
            app.MapGet("/member_sessions/{key}", (string key) =>
            {
                lock (store)
                {
                    return store.Sessions.ContainsKey(key) ? Results.Json(store.SessionJson(key)) : SessionEnded(404);
                }
            });

            // A stand-in sends no mail: the request is logged.
            app.MapPost("/password_resets", (JsonObject body) =>
            {
                lock (store)
                {
                    if (Missing(body, "email") is IResult missing) return missing;
                    var member = store.FindByEmail(Text(body, "email"));
                    if (member == null) return Error(422, "email", "No member has this e-mail address.");
                    app.Logger.LogInformation("Password reset mail for member {Id} to {Email}", member.Id, member.Email);
                    return Results.NoContent();
                }
            });

            // A one-use token, valid for ten minutes, that signs the member in on the website.
            app.MapPost("/sso_tokens", (JsonObject body) =>
            {
                lock (store)
                {
                    if (BySession(store, Text(body, "session_key"), out var member) is IResult refused) return refused;
                    var token = Store.NewKey();
                    store.SsoTokens[token] = (member, DateTime.UtcNow.AddMinutes(10));
                    return Results.Json(new JsonObject {["token"] = token}, statusCode: 201);
                }
            });

            // The purchase pages that Config.PremiumUri and PremiumSubscriptionUri name. No purchase is taken here.
            app.MapGet("/premium/{page?}", (string page, string sso_token) =>
            {
                lock (store)
                {
                    var member = sso_token != null && store.SsoTokens.Remove(sso_token, out var sso) && sso.Expires > DateTime.UtcNow ? sso.Member : null;
                    var who = member == null ? "You are not signed in." : $"Signed in as {WebUtility.HtmlEncode(member.Email)}.";
                    var title = page == "subscription" ? "Your subscription" : "Go premium";
                    return Results.Content($"<html><body><h1>{title}</h1><p>{who}</p><p>Purchases are not taken here.</p></body></html>", "text/html");
                }
            });
        }

        /// <summary>
        /// Null when the e-mail and password match a member; otherwise the refusal.
        /// </summary>
        private static IResult SignIn(Store store, string email, string password, out Member member)
        {
            member = store.FindByEmail(email);
            if (member == null) return Error(401, "email", "No member has this e-mail address.");
            return member.HasPassword(password) ? null : Error(401, "password", "The password is incorrect.");
        }

        /// <summary>
        /// Null when id and apiKey name a member; otherwise the refusal.
        /// </summary>
        internal static IResult ByApiKey(Store store, long id, string apiKey, out Member member)
        {
            member = store.Members.FirstOrDefault(m => m.Id == id && apiKey != null && m.ApiKey == apiKey);
            return member == null ? Error(401, "api_key", "Unknown member or API key.") : null;
        }

        /// <summary>
        /// Null when key is a session's; otherwise the refusal.
        /// </summary>
        internal static IResult BySession(Store store, string key, out Member member)
        {
            member = key != null && store.Sessions.TryGetValue(key, out var session) ? session.Member : null;
            return member == null ? SessionEnded(401) : null;
        }

        private static string Text(JsonObject body, string name) => body?[name] is JsonValue value && value.TryGetValue(out string text) ? text : null;

        private static IResult Missing(JsonObject body, params string[] names)
        {
            var errors = new JsonObject();
            foreach (var name in names.Where(name => string.IsNullOrWhiteSpace(Text(body, name)))) errors[name] = "This field is required.";
            return errors.Count == 0 ? null : Results.Json(new JsonObject {["errors"] = errors}, statusCode: 422);
        }

        internal static IResult SessionEnded(int status) => Error(status, "session_key", "This session has ended; please log in again.");

        internal static IResult Error(int status, string field, string message) => Results.Json(new JsonObject {["errors"] = new JsonObject {[field] = message}}, statusCode: status);
    }
}
