// Stand-in of the app's backend: its in-memory state, started from the seed data in data/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Server
{
    public class Member
    {
        public long Id;
        public string Email, FirstName, LastName, ApiKey, Salt, PasswordHash;
        public readonly List<string> SocialUids = new List<string>();
        public readonly List<long> FavoriteChannelIds = new List<long>();
        public readonly Dictionary<string, HashSet<long>> Follows = new Dictionary<string, HashSet<long>>();
        public readonly List<JsonObject> Subscriptions = new List<JsonObject>();
        public readonly Dictionary<long, bool> TrackVotes = new Dictionary<long, bool>();

        public bool HasPassword(string password) => PasswordHash != null && PasswordHash == Store.Hash(Salt, password);

        /// <summary>
        /// A subscription is active while its status says so and its last day has not passed.
        /// </summary>
        public static bool IsActive(JsonObject subscription) => (string) subscription["status"] == "active" && DateTime.Parse((string) subscription["expires_on"]) >= DateTime.UtcNow.Date;

        public JsonObject ToJson() => new JsonObject
        {
            ["id"] = Id, ["api_key"] = ApiKey, ["first_name"] = FirstName, ["last_name"] = LastName, ["email"] = Email,
            ["network_favorite_channels"] = new JsonArray(FavoriteChannelIds.Select((id, i) => (JsonNode) new JsonObject {["channel_id"] = id, ["position"] = i}).ToArray()),
            ["subscriptions"] = new JsonArray(Subscriptions.Select(s => s.DeepClone()).ToArray())
        };
    }

    /// <summary>
    /// Members (with their favourites and follows), sessions, SSO tokens, the seed channels, tracks and playlists by id, and the seed stream sets and shows. Route handlers lock the store while they use it.
    /// </summary>
    public class Store
    {
        public readonly Dictionary<long, JsonObject> Channels;
        public readonly Dictionary<long, JsonObject> Tracks, Playlists;
        public readonly List<JsonObject> StreamSets, Shows;
        public readonly List<Member> Members = new List<Member>();
        public readonly Dictionary<string, (string Id, Member Member)> Sessions = new Dictionary<string, (string, Member)>();
        public readonly Dictionary<string, (Member Member, DateTime Expires)> SsoTokens = new Dictionary<string, (Member, DateTime)>();
        public readonly string DataFolder;

        private Store(string dataFolder)
        {
            DataFolder = dataFolder;
            Channels = Seed("channels").AsArray().Select(c => c.AsObject()).ToDictionary(c => (long) c["id"]);
            Tracks = Seed("tracks").AsArray().Select(t => t.AsObject()).ToDictionary(t => (long) t["id"]);
            Playlists = Seed("playlists").AsArray().Select(p => p.AsObject()).ToDictionary(p => (long) p["id"]);
            StreamSets = Seed("streamsets").AsArray().Select(s => s.AsObject()).ToList();
            Shows = Seed("shows").AsArray().Select(s => s.AsObject()).ToList();
        }

        /// <summary>
        /// Seed members keep a salted SHA-256 of their password, never the password.
        /// </summary>
        public static Store Load(string dataFolder)
        {
            var store = new Store(dataFolder);
            foreach (var seed in store.Seed("members").AsArray())
            {
                var member = new Member
                {
                    Id = (long) seed["id"], Email = (string) seed["email"], FirstName = (string) seed["first_name"], LastName = (string) seed["last_name"],
                    ApiKey = (string) seed["api_key"], Salt = (string) seed["salt"], PasswordHash = (string) seed["password_sha256"]
                };
                member.Subscriptions.AddRange(seed["subscriptions"]?.AsArray().Select(s => s.DeepClone().AsObject()) ?? Enumerable.Empty<JsonObject>());
                store.Members.Add(member);
            }
            return store;
        }

        public JsonNode Seed(string name) => JsonNode.Parse(File.ReadAllText(Path.Combine(DataFolder, name + ".json")));

        public Member FindByEmail(string email) => Members.FirstOrDefault(m => string.Equals(m.Email, email.Trim(), StringComparison.OrdinalIgnoreCase));

        public Member AddMember(string email, string firstName, string lastName, string password)
        {
            var salt = NewKey();
            var member = new Member
            {
                Id = Members.Max(m => m.Id) + 1, Email = email.Trim(), FirstName = firstName, LastName = lastName, ApiKey = NewKey(),
                Salt = salt, PasswordHash = password == null ? null : Hash(salt, password)
            };
            Members.Add(member);
            return member;
        }

        /// <summary>
        /// A new session of the member, as the app's MemberSession JSON.
        /// </summary>
        public JsonObject NewSession(Member member)
        {
            var key = NewKey();
            var id = (Sessions.Count + 1).ToString();
            Sessions[key] = (id, member);
            return SessionJson(key);
        }

        public JsonObject SessionJson(string key) => new JsonObject {["id"] = Sessions[key].Id, ["key"] = key, ["member"] = Sessions[key].Member.ToJson()};

        public static string Hash(string salt, string password) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(salt + password))).ToLowerInvariant();

        public static string NewKey() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
    }
}
