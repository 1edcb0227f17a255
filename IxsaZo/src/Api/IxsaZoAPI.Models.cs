/*
 * Holds the API's data contracts together with shared constants and the image URI expansion
 * several of them use. Json.NET reads and writes each property under its DataMember name, while
 * IgnoreDataMember properties are derived from the stored ones. ContentWithImages keeps a map of
 * image URI templates keyed by type, which GetSizedImageUri expands through
 * GetProportionallyScaledImageUri. IFollowable supplies the entity type strings that the follow
 * requests put in their paths, and Channel reports changes to its CurrentTrack through
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        /// <summary>
        /// Custom pattern with a four-digit year and zero-padded month and day, separated by
        /// dashes.
        /// </summary>
        public const string YmdDateFormat = "yyyy-MM-dd";

        /// <summary>
        /// The Unix time origin at offset zero; adding a count of seconds to it gives the matching
        /// DateTimeOffset.
        /// </summary>
        public static readonly DateTimeOffset UnixEpoch = new DateTimeOffset(1970, 1, 1, 0, 0, 0, TimeSpan.Zero);

        /// <summary>
        /// Base for share links; Curator.ShareUri resolves a path starting with '/' against it,
        /// which replaces any path the base has.
        /// </summary>
        public static readonly Uri WebsiteBaseUri = new Uri("https://www.ixsazo.example/");

        /// <summary>
        /// Expands an image URI template (RFC 6570): "size" is the only variable given, so
        /// "//host/a.png{?size,height}" and 300 give http://host/a.png?size=300. Null gives null.
        /// </summary>
        public static Uri GetProportionallyScaledImageUri(string template, int size)
        {
            // Lets a missing template pass straight through, as GetSizedImageUri relies on when a
            // key maps to null.
            if (template == null) return null;
            // Each braced expression matches with group 1 holding an optional leading '?' and
            // group 2 its comma-separated names. Expressions not naming size vanish,
            // "{?size,height}" becomes "?size=300" and "{size}" becomes "300"; names are compared
            // exactly, so "{?height, size}" with a space is dropped.
            var expanded = Regex.Replace(template, @"\{(\??)([^}]*)\}", m =>
                !m.Groups[2].Value.Split(',').Contains("size") ? string.Empty
                : m.Groups[1].Value == "?" ? $"?size={size}" : size.ToString());
            // A protocol-relative result gets the http scheme; any other must already be absolute,
            // since the one-argument Uri constructor rejects relative strings with
            // UriFormatException.
            return new Uri(expanded.StartsWith("//") ? Uri.UriSchemeHttp + ":" + expanded : expanded);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// FollowableEntityType is the entity type that the follows paths of GetFollowedIds and
        /// SetFollowing take, and Id the item id SetFollowing appends.
        /// </summary>
        public interface IFollowable
        {
            long Id { get; }

            string FollowableEntityType { get; }

            /// <summary>
            /// Returns the key to sort by for the given ordering; Playlist ignores the ordering and
            /// returns its name.
            /// </summary>
            IComparable ValueToOrderBy(ResultOrdering ordering);
        }

        public interface ISearchable
        {
            /// <summary>
            /// A plural type name; Channel returns "channels" and Playlist "playlists", each
            /// through an explicit implementation reachable only via the interface.
            /// </summary>
            string TypeSlug { get; }
        }

        public enum ResultOrdering
        {
            Alphabetical,
            Relevance,
            ChannelWithName,
            ChannelWithNameRelevance
        }

        public enum ListenerType
        {
            Free,
            Premium
        }

        /// <summary>
        /// StringEnumConverter writes and reads these as their EnumMember strings, such as
        /// "preview", instead of numbers.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ContentAccessibility
        {
            [EnumMember(Value = "none")] None,
            [EnumMember(Value = "preview")] Preview,
            [EnumMember(Value = "full")] Full
        }

        [DataContract]
        public class ContentWithImages
        {
            /// <summary>
            /// Backing field of the virtual Images, reachable by subclasses that override it.
            /// </summary>
            protected Dictionary<string, string> images;

            [DataMember(Name = "images")]
            public virtual Dictionary<string, string> Images
            {
                get => images;
                set => images = value;
            }

            /// <summary>
            /// The raw template under the "default" key, not expanded; null when there is no map or
            /// no such key.
            /// </summary>
            [IgnoreDataMember]
            public string DefaultImageUrlString => Images != null && Images.TryGetValue("default", out string url) ? url : null;

            [IgnoreDataMember]
            public bool HasDefaultArtwork => DefaultImageUrlString != null;

            /// <summary>
            /// Null when there is no image of that type.
            /// </summary>
            public Uri GetSizedImageUri(int size, string type)
            {
                // For example, size 300 and type "default" expand that template with size=300; a
                // key whose value is null also gives null.
                return Images != null && Images.TryGetValue(type, out string template) ? GetProportionallyScaledImageUri(template, size) : null;
            }
        }

        [DataContract]
        public class Artist : ContentWithImages
        {
            [DataMember(Name = "name")]
            public string Name { get; set; }
        }

        [DataContract]
        public class Asset
        {
            [DataMember(Name = "url")]
            public Uri Uri { get; set; }
        }

        [DataContract]
        public class Content
        {
            /// <summary>
            /// Seconds as the JSON carries them, possibly fractional.
            /// </summary>
            [DataMember(Name = "length")]
            public double RawLength { get; set; }

            /// <summary>
            /// Zero or less means no length, as in Track.Length.
            /// </summary>
            [IgnoreDataMember]
            public TimeSpan? Length
            {
                // For example 245.5 gives 4 minutes 5.5 seconds, while 0 or a negative value gives
                // null; setting null stores 0.
                get => RawLength > 0 ? TimeSpan.FromSeconds(RawLength) : default(TimeSpan?);
                set => RawLength = value?.TotalSeconds ?? 0;
            }

            [DataMember(Name = "interactive")]
            public bool Interactive { get; set; }

            [DataMember(Name = "assets")]
            public List<Asset> Assets { get; set; }
        }

        [DataContract]
        public class Channel : ContentWithImages, INotifyPropertyChanged, ISearchable
        {
            /// <summary>
            /// Not part of the data contract; only the CurrentTrack setter writes it.
            /// </summary>
            private CurrentTrack currentTrack;

            [IgnoreDataMember]
            string ISearchable.TypeSlug => "channels";

            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "key")]
            public string Key { get; set; }

            [DataMember(Name = "name")]
            public string Name { get; set; }

            [DataMember(Name = "channel_director")]
            public string ChannelDirector { get; set; }

            [DataMember(Name = "similar_channels")]
            public List<SimilarChannel> SimilarChannels { get; set; }

            /// <summary>
            /// Every assignment raises PropertyChanged, even with the same value.
            /// </summary>
            [IgnoreDataMember]
            public CurrentTrack CurrentTrack
            {
                get => currentTrack;
                set
                {
                    currentTrack = value;
                    // Raised after the field is set, so handlers reading CurrentTrack see the new
                    // value.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentTrack)));
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        [DataContract]
        public class CurrentTrack
        {
            [DataMember(Name = "track")]
            public Track Track { get; set; }

            [DataMember(Name = "channel_id")]
            public long ChannelId { get; set; }

            [DataMember(Name = "channel_key")]
            public string ChannelKey { get; set; }
        }

        [DataContract]
        public class ChannelFilter
        {
            [DataMember(Name = "key")]
            public string Key { get; set; }

            [DataMember(Name = "name")]
            public string Name { get; set; }

            [DataMember(Name = "channels")]
            public List<Channel> Channels { get; set; }
        }

        /// <summary>
        /// One channel's stream URIs in a stream set, to be tried in turn.
        /// </summary>
        [DataContract]
        public class ChannelStreams
        {
            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "streams")]
            public List<Uri> Streams { get; set; }
        }

        [DataContract]
        public class Playlist : ContentWithImages, IFollowable, ISearchable
        {
            [IgnoreDataMember]
            string ISearchable.TypeSlug => "playlists";

            [IgnoreDataMember]
            string IFollowable.FollowableEntityType => "playlist";

            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "name")]
            public string Name { get; set; }

            IComparable IFollowable.ValueToOrderBy(ResultOrdering ordering) => Name;
        }

        [DataContract]
        public class Curator : ContentWithImages
        {
            [DataMember(Name = "name")]
            public string Name { get; set; }

            [DataMember(Name = "slug")]
            public string Slug { get; set; }

            [DataMember(Name = "bio")]
            public string Bio { get; set; }

            [DataMember(Name = "playlists_count")]
            public long PlaylistsCount { get; set; }

            [DataMember(Name = "play_count")]
            public long PlayCount { get; set; }

            [DataMember(Name = "official")]
            public bool Official { get; set; }

            /// <summary>
            /// The path starts with '/', so it replaces any path of the base; a null Slug gives a
            /// link ending in /curators/.
            /// </summary>
            [IgnoreDataMember]
            public Uri ShareUri => new Uri(WebsiteBaseUri, $"/curators/{Slug}");
        }

        [DataContract]
        public class Event
        {
            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "show")]
            public Show Show { get; set; }

            [DataMember(Name = "start_at")]
            public DateTimeOffset? StartAt { get; set; }

            [DataMember(Name = "end_at")]
            public DateTimeOffset? EndAt { get; set; }

            /// <summary>
            /// Lifted comparisons on the nullable times are false when either is null, so an event
            /// missing a start or end never airs. The end is exclusive: for a start at 20:00 and an
            /// end at 21:00, 20:00 counts and 21:00 does not.
            /// </summary>
            public bool IsAiringAt(DateTimeOffset time) => StartAt <= time && time < EndAt;
        }

        [DataContract]
        public class TrackWithContext
        {
            [DataMember(Name = "track")]
            public Track Track { get; set; }
        }

        [DataContract]
        public class BloomFilter
        {
        }

        [DataContract]
        public class Plan
        {
        }

        [DataContract]
        public class Payment
        {
        }

        [DataContract]
        public partial class Product
        {
            [DataMember(Name = "sku")]
            public string Sku { get; set; }
        }

        public partial class SkipRulesets
        {
            [DataMember(Name = "limit")]
            public int Limit { get; set; }

            [DataMember(Name = "skips_remaining")]
            public int? SkipsRemaining { get; set; }

            [DataMember(Name = "window_duration")]
            public int WindowDuration { get; set; }

            [DataMember(Name = "expires_at")]
            public DateTime? ExpiresAt { get; set; }
        }

        [DataContract]
        public abstract class Errors
        {
            /// <summary>
            /// Subclasses decide how errors are stored; callers list the keys and read the first
            /// message of each.
            /// </summary>
            public abstract ICollection<string> Keys { get; }

            public abstract string FirstValueForKey(string key);
        }

        [DataContract]
        public class SearchResultSet<T>
        {
            [DataMember(Name = "total")]
            public int Total { get; set; }

            [DataMember(Name = "items")]
            public List<T> Items { get; set; }
        }

        [DataContract]
        public class SearchFacet
        {
            [DataMember(Name = "field")]
            public string Field { get; set; }

            [DataMember(Name = "name")]
            public string Name { get; set; }
        }

        [DataContract]
        public class Member
        {
            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "api_key")]
            public string ApiKey { get; set; }

            [DataMember(Name = "first_name")]
            public string FirstName { get; set; }

            [DataMember(Name = "last_name")]
            public string LastName { get; set; }

            [DataMember(Name = "email")]
            public string Email { get; set; }

            [DataMember(Name = "network_favorite_channels")]
            public List<NetworkFavoriteChannel> NetworkFavoriteChannels { get; set; }

            [DataMember(Name = "subscriptions")]
            public List<Subscription> Subscriptions { get; set; }

            /// <summary>
            /// True when a subscription is active and its expiry day, if any, has not passed.
            /// </summary>
            public bool PremiumIsActive()
            {
                // ExpiresOn is compared with the start of today's local date, so a subscription
                // whose expiry day is today still counts; "== true" turns a null list into false.
                return Subscriptions?.Any(s => s.Status == Subscription.StatusState.Active && !(s.ExpiresOn < DateTimeOffset.Now.Date)) == true;
            }
        }

        [DataContract]
        public class NetworkFavoriteChannel
        {
            [DataMember(Name = "channel_id")]
            public long ChannelId { get; set; }

            [DataMember(Name = "position")]
            public int Position { get; set; }
        }

        [DataContract]
        public class MemberSession
        {
            [DataMember(Name = "id")]
            public string Id { get; set; }

            [DataMember(Name = "key")]
            public string Key { get; set; }

            [DataMember(Name = "member")]
            public Member Member { get; set; }

            /// <summary>
            /// Null when the session carries no member.
            /// </summary>
            [IgnoreDataMember]
            public string Email => Member?.Email;
        }

        /// <summary>
        /// Its DataMember names become the keys of the JSON bodies that AuthenticateOrRegister and
        /// LinkSocialIdentity build before adding email and their other fields.
        /// </summary>
        [DataContract]
        public class LanribexIdentity
        {
            [DataMember(Name = "uid")]
            public string UID { get; set; }

            [DataMember(Name = "uid_signature")]
            public string UIDSignature { get; set; }

            [DataMember(Name = "signature_timestamp")]
            public string SignatureTimestamp { get; set; }

            [DataMember(Name = "social_network")]
            public string SocialNetwork { get; set; }

            [DataMember(Name = "social_network_uid")]
            public string SocialNetworkUID { get; set; }
        }
    }
}
