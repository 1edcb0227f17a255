/*
 * Nested data-contract models mirror the JSON bodies the API exchanges: products, radio routines,
 * search groups, shows, stream sets, subscriptions, tracks, track metadata, votes, tags and skip
 * rulesets, plus an HttpRequestException subclass that carries the failed response. Wire fields
 * land in raw string or number members, and IgnoreDataMember properties derive typed values from
 * them on each read, such as dates, time spans, enum units, sort keys and preferred image URL
 * templates. Show, StreamSet and Track define equality and hashing by Id alone. Track and
 * TrackMetadata build share links from the enclosing class's WebsiteBaseUri, and Subscription
 * formats dates with its YmdDateFormat.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using IxsaZo;
using Akavache;
using Akavache.Sqlite3;
using IxsaZo.ApiRequest;
using IxsaZo.Annotations;
using IxsaZo.Cache;
using IxsaZo.Di;
using IxsaZo.Feature;
using IxsaZo.Helpers;
using IxsaZo.Playback;
using IxsaZo.Support;
using ModernHttpClient;
using Newtonsoft.Json;
using Polly;
using Encoding = System.Text.Encoding;
using WHttpClientConstructor = System.Func<ModernHttpClient.NativeMessageHandler>;
using GHttpClientConstructor = System.Func<System.Net.Http.HttpMessageInvoker>;

#endregion

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI : IDisposable
    {
        public partial class Product
        {
            [DataMember(Name = "duration_description")]
            public string DurationDescription { get; set; }

            /// <summary>
            /// Discount and EffectivePrice stay strings; nothing in this class turns them into
            /// numbers.
            /// </summary>
            [DataMember(Name = "discount")]
            public string Discount { get; set; }

            [DataMember(Name = "effective_price")]
            public string EffectivePrice { get; set; }

            [DataMember(Name = "popular")]
            public bool Popular { get; set; }

            [DataMember(Name = "trial")]
            public bool Trial { get; set; }
        }

        /// <summary>
        /// A channel routine with its own track list and an optional expiry time.
        /// </summary>
        [DataContract]
        public class RadioRoutine
        {
            [DataMember(Name = "routine_id")]
            public long RoutineId { get; set; }

            [DataMember(Name = "channel_id")]
            public double ChannelId { get; set; }

            [DataMember(Name = "expires_on")]
            public string RawExpiresOn { get; set; }

            /// <summary>
            /// Parsed from RawExpiresOn with the invariant culture on every read, never cached. A
            /// null raw value gives null. An empty or malformed string makes DateTimeOffset.Parse
            /// throw a FormatException.
            /// </summary>
            [IgnoreDataMember]
            public DateTimeOffset? ExpiresOn => RawExpiresOn is null
                ? default(DateTimeOffset?)
                : DateTimeOffset.Parse(RawExpiresOn, CultureInfo.InvariantCulture);

            [DataMember(Name = "tracks")]
            public List<TrackWithContext> Tracks { get; set; }
        }

        /// <summary>
        /// Groups the per-type result sets of one combined search. A key missing from the JSON
        /// leaves its property null.
        /// </summary>
        [DataContract]
        public class SearchOverviewResultSet
        {
            [DataMember(Name = "tracks")]
            public SearchResultSet<Track> TrackResultSet { get; set; }

            [DataMember(Name = "channels")]
            public SearchResultSet<Channel> ChannelResultSet { get; set; }

            [DataMember(Name = "shows")]
            public SearchResultSet<Show> ShowResultSet { get; set; }

            [DataMember(Name = "playlists")]
            public SearchResultSet<Playlist> PlaylistResultSet { get; set; }
        }

        [DataContract]
        public class Service
        {
            [DataMember(Name = "key")]
            public string Key { get; set; }
            [DataMember(Name = "id")]
            public int Id { get; set; }
            /// <summary>
            /// ServiceName receives the JSON "name" field.
            /// </summary>
            [DataMember(Name = "name")]
            public string ServiceName { get; set; }
        }

        /// <summary>
        /// A show that can be followed and searched; two Show instances count as equal when their
        /// Ids match, whatever else differs.
        /// </summary>
        [DataContract]
        public class Show : ContentWithImages, IEquatable<Show>, IFollowable, ISearchable
        {
            /// <summary>
            /// Explicit interface members, so TypeSlug and FollowableEntityType are only reachable
            /// through ISearchable and IFollowable.
            /// </summary>
            [IgnoreDataMember]
            string ISearchable.TypeSlug => "shows";

            [IgnoreDataMember]
            string IFollowable.FollowableEntityType => "show";

            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "parent_show_id")]
            public long? ParentShowId { get; set; }

            [DataMember(Name = "name")]
            public string Name { get; set; }

            [DataMember(Name = "artists_tagline")]
            public string ArtistsTagline { get; set; }

            [DataMember(Name = "artists")]
            public List<Artist> Artists { get; set; }

            [DataMember(Name = "description")]
            public string Description { get; set; }

            [DataMember(Name = "description_html")]
            public string DescriptionHtml { get; set; }

            [DataMember(Name = "asset_id")]
            public long AssetId { get; set; }

            [DataMember(Name = "channels")]
            public List<Channel> Channels { get; set; }

            /// <summary>
            /// The first listed channel, or null when Channels is null or empty.
            /// </summary>
            [IgnoreDataMember]
            public Channel Channel => Channels?.FirstOrDefault();

            [DataMember(Name = "next_start_at")]
            public DateTimeOffset? StartAt { get; set; }

            [DataMember(Name = "next_end_at")]
            public DateTimeOffset? EndAt { get; set; }

            [DataMember(Name = "human_readable_schedule")]
            public List<string> HumanReadableSchedule { get; set; }

            [DataMember(Name = "slug")]
            public string Slug { get; set; }

            [DataMember(Name = "following")]
            public bool Following { get; set; }

            [DataMember(Name = "upcoming_event")]
            public Event NextEvent { get; set; }

            /// <summary>
            /// Tries the image keys in this priority order and returns the first one present.
            /// Example: Images holding only "horizontal_banner" and "default" gives the "default"
            /// template, because "default" comes earlier in the list. A null dictionary or no
            /// matching key gives null.
            /// </summary>
            [IgnoreDataMember]
            public string PreferredSquareImageUrlTemplate
            {
                get
                {
                    string[] validImageTypes = {"compact", "default", "di14_banner", "horizontal_banner"};
                    if (Images is null) return null;

                    foreach (string type in validImageTypes)
                    {
                        if (Images.TryGetValue(type, out string templatedUrl)) return templatedUrl;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Uses a banner-first order instead of the square one, and never falls back to
            /// "compact". Example: Images holding "compact" and "default" gives "default".
            /// </summary>
            [IgnoreDataMember]
            public string PreferredBannerImageUrlTemplate
            {
                get
                {
                    string[] validImageTypes = {"di14_banner", "horizontal_banner", "default"};
                    if (Images is null) return null;

                    foreach (string type in validImageTypes)
                    {
                        if (Images.TryGetValue(type, out string templatedUrl)) return templatedUrl;
                    }

                    return null;
                }
            }

            /// <summary>
            /// Equal when both are non-null with the same Id, or both null; one null side gives
            /// false. The "is Show" patterns do not call this overloaded operator, so the null
            /// checks do not recurse.
            /// </summary>
            public static bool operator ==(Show left, Show right)
            {
                if (left is Show l && right is Show r) return l.Id.Equals(r.Id);
                if (left is null && right is null) return true;
                return false;
            }

            public static bool operator !=(Show left, Show right)
            {
                // Defined through == so it keeps the same null rules.
                return !(left == right);
            }

            /// <summary>
            /// Builds a Show that holds only an Id. Because equality uses Id alone, it matches a
            /// fully loaded show with the same Id.
            /// </summary>
            public static Show CreateMockFollowableObjectFromID(long showID)
            {
                return new Show {Id = showID};
            }

            /// <summary>
            /// A null argument gives false.
            /// </summary>
            public bool Equals(Show other)
            {
                if (other is Show show) return Id == show.Id;
                return false;
            }

            public override bool Equals(object obj)
            {
                return obj is Show show && show.Id == Id;
            }

            /// <summary>
            /// Hashes only Id, which matches Equals. Id must not change while the show sits in a
            /// hashed collection.
            /// </summary>
            public override int GetHashCode()
            {
                return Id.GetHashCode();
            }

            /// <summary>
            /// Looks for "compact" and then "default" on the show itself, then falls back to the
            /// channel's "default" image. A null show Images returns null before the channel is
            /// checked.
            /// </summary>
            public string GetPreferredArtImageUrlTemplate()
            {
                string[] validImageTypes = {"compact", "default"};
                if (Images is null) return null;

                foreach (string type in validImageTypes)
                {
                    if (Images.TryGetValue(type, out string templatedUrl)) return templatedUrl;
                }

                // Reached only when the show has an Images dictionary but neither key in it.
                if (Channel?.Images != null)
                {
                    return Channel.Images.TryGetValue("default", out string url) ? url : null;
                }

                return null;
            }

            /// <summary>
            /// The sort key for follow lists. The channel orderings prefix the channel name:
            /// channel "A" with show "B" gives "A B". With no channel the key begins with a space,
            /// so those shows sort together ahead of named channels.
            /// </summary>
            IComparable IFollowable.ValueToOrderBy(ResultOrdering ordering)
            {
                switch (ordering)
                {
                    case ResultOrdering.Alphabetical:
                    case ResultOrdering.Relevance:
                        return Name;

                    case ResultOrdering.ChannelWithName:
                    case ResultOrdering.ChannelWithNameRelevance:
                        return $"{Channel?.Name ?? string.Empty} {Name}";

                    default:
                        return Name;
                }
            }
        }

        /// <summary>
        /// Holds only the id of a related channel.
        /// </summary>
        [DataContract]
        public class SimilarChannel
        {
            [DataMember(Name = "similar_channel_id")]
            public long SimilarChannelId { get; set; }
        }

        /// <summary>
        /// An error body in which each field maps to a single message string.
        /// </summary>
        [DataContract]
        public class SingleErrors : Errors
        {
            [DataMember(Name = "errors")]
            public Dictionary<string, string> FieldErrors { get; set; }

            /// <summary>
            /// Keys and FirstValueForKey read FieldErrors directly. A null FieldErrors throws
            /// NullReferenceException, and an unknown key throws KeyNotFoundException.
            /// </summary>
            public override ICollection<string> Keys => FieldErrors.Keys;

            public override string FirstValueForKey(string key)
            {
                return FieldErrors[key];
            }

            public override string ToString()
            {
                // Example: errors {"email":"taken","name":"short"} give "FieldErrors: 'email':
                // 'taken', 'name': 'short'".
                return $"FieldErrors: {string.Join(", ", FieldErrors.Select(e => $"'{e.Key}': '{e.Value}'"))}";
            }
        }

        [DataContract]
        public class StreamList
        {
            [DataMember(Name = "name")]
            public string Name { get; set; }

            [DataMember(Name = "channels")]
            public List<ChannelStreams> Channels { get; set; }
        }

        /// <summary>
        /// A stream set whose equality and hash depend on Id alone, both through this class and
        /// through the nested comparer.
        /// </summary>
        [DataContract]
        public class StreamSet
        {
            public class EqualityComparer : IEqualityComparer<StreamSet>
            {
                /// <summary>
                /// Both arguments must be non-null; a null one throws NullReferenceException when
                /// Id is read.
                /// </summary>
                public bool Equals(StreamSet x, StreamSet y)
                {
                    return x.Id == y.Id;
                }

                public int GetHashCode(StreamSet obj)
                {
                    // The cast keeps only the low 32 bits of the long Id. Two Ids that differ only
                    // in their high bits share a hash, but Equals still tells them apart.
                    return (int) obj.Id;
                }
            }

            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "key")]
            public string Key { get; set; }

            [DataMember(Name = "description")]
            public string Description { get; set; }

            /// <summary>
            /// The streamlist may be absent from the JSON, in which case this stays null.
            /// </summary>
            [DataMember(Name = "streamlist")]
            [CanBeNull]
            public StreamList StreamList { get; set; }

            public override bool Equals(object value)
            {
                return Equals(value as StreamSet);
            }

            public bool Equals(StreamSet value)
            {
                if (value == null) return false;

                // The reference check skips the Id comparison when both sides are the same
                // instance.
                if (ReferenceEquals(this, value)) return true;

                return Id == value.Id;
            }

            public override int GetHashCode()
            {
                return (int) Id;
            }
        }

        [DataContract]
        public class Subscription
        {
            /// <summary>
            /// String constants to compare against Status; this is not an enum, so any other status
            /// string also passes through.
            /// </summary>
            public struct StatusState
            {
                public const string Active = "active";
                public const string Expired = "expired";
            }

            /// <summary>
            /// Other is the fallback for any term unit the parser does not recognise.
            /// </summary>
            public enum UnitSubscriptionDuration
            {
                Other,
                Day,
                Week,
                Month,
                Year
            }

            [DataMember(Name = "id")]
            public long Id { get; set; }

            /// <summary>
            /// Plan is a public field rather than a property; the data-contract serializer handles
            /// both.
            /// </summary>
            [DataMember(Name = "plan")]
            public Plan Plan;

            [DataMember(Name = "auto_renew")]
            public bool AutoRenew { get; set; }

            [DataMember(Name = "status")]
            public string Status { get; set; }

            /// <summary>
            /// A raw date string in the JSON that is stored as StartsOn. Reading it formats
            /// StartsOn back with YmdDateFormat, so serialising writes the same shape. A null value
            /// clears the date, and a string that does not match the format makes ParseExact throw.
            /// </summary>
            [DataMember(Name = "starts_on")]
            public string RawStartsOn
            {
                get => StartsOn?.ToString(YmdDateFormat, CultureInfo.InvariantCulture);
                set => StartsOn = value is null ? default(DateTimeOffset?) : DateTimeOffset.ParseExact(value, YmdDateFormat, CultureInfo.InvariantCulture);
            }

            [IgnoreDataMember]
            public DateTimeOffset? StartsOn { get; set; }

            [DataMember(Name = "expires_on")]
            public string RawExpiresOn
            {
                get => ExpiresOn?.ToString(YmdDateFormat, CultureInfo.InvariantCulture);
                set => ExpiresOn = value is null ? default(DateTimeOffset?) : DateTimeOffset.ParseExact(value, YmdDateFormat, CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Filled only through RawTermUnit when deserialising.
            /// </summary>
            [IgnoreDataMember]
            public UnitSubscriptionDuration TermUnit { get; set; }

            /// <summary>
            /// The setter parses case-insensitively: "MONTH" becomes Month, and the getter writes
            /// back "month". Null or unknown text such as "fortnight" becomes Other and is written
            /// back as "other". Enum.TryParse also accepts numeric text, so "2" becomes Week.
            /// </summary>
            [DataMember(Name = "term_unit")]
            public string RawTermUnit
            {
                get => TermUnit.ToString().ToLowerInvariant();
                set => TermUnit = Enum.TryParse(value, true, out UnitSubscriptionDuration unit) ? unit : UnitSubscriptionDuration.Other;
            }

            [DataMember(Name = "term_duration")]
            public int? TermDuration { get; set; }

            [IgnoreDataMember]
            public DateTimeOffset? ExpiresOn { get; set; }

            [DataMember(Name = "trial")]
            public bool Trial { get; set; }

            [DataMember(Name = "services")]
            public List<Service> Services { get; set; }

            [DataMember(Name = "payments")]
            public List<Payment> Payments { get; set; }
        }

        [DataContract]
        public class Track : ContentWithImages, ISearchable
        {
            /// <summary>
            /// Backing field for Artist, so that the setter can also pass the artist's images to
            /// Images.
            /// </summary>
            private Artist artist;

            [IgnoreDataMember]
            string ISearchable.TypeSlug => "tracks";

            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "length")]
            public int? RawLength { get; set; }

            /// <summary>
            /// Reads Content.RawLength, cast to double?, when Content exists, and otherwise the
            /// track's own RawLength. Zero, negative or null lengths all give null, because a null
            /// compared with &gt; 0 is false.
            /// </summary>
            [IgnoreDataMember]
            public TimeSpan? Length
            {
                get
                {
                    double? length = Content != null ? (double?) Content.RawLength : RawLength;
                    return length > 0 ? TimeSpan.FromSeconds(length.Value) : default(TimeSpan?);
                }

                [UsedImplicitly]
                set
                {
                    // Stores whole seconds, truncated: 90.7 s becomes 90. The value is also copied
                    // to Content.Length when Content exists. Setting null clears only RawLength,
                    // so a Content length stays and the getter keeps reading it.
                    if (value.HasValue)
                    {
                        RawLength = (int?) value.Value.TotalSeconds;

                        if (Content != null) Content.Length = value;
                    }
                    else
                    {
                        RawLength = null;
                    }
                }
            }

            /// <summary>
            /// Shows H:MM:SS once there is at least one hour and MM:SS otherwise. Example: 3725 s
            /// gives "1:02:05" and 65 s gives "01:05". With no length it returns an empty string.
            /// </summary>
            [IgnoreDataMember]
            public string LengthString
            {
                get
                {
                    if (!Length.HasValue) return string.Empty;
                    if (Length.Value.Hours > 0)
                        return $"{Length.Value.Hours}:{Length.Value.Minutes:D2}:{Length.Value.Seconds:D2}";

                    return $"{Length.Value.Minutes:D2}:{Length.Value.Seconds:D2}";
                }
            }

            /// <summary>
            /// -1 stands for an unknown length.
            /// </summary>
            [IgnoreDataMember]
            public int TotalSeconds => (int) (Length?.TotalSeconds ?? -1);

            [DataMember(Name = "display_title")]
            public string DisplayTitle { get; set; }

            [DataMember(Name = "display_artist")]
            public string DisplayArtist { get; set; }

            /// <summary>
            /// Appends artist and then title, and inserts " - " at the end of the artist text only
            /// when both are non-empty. Example: artist "A" with title "B" gives "A - B"; a title
            /// alone gives "B".
            /// </summary>
            [IgnoreDataMember]
            public string TrackTitle
            {
                get
                {
                    StringBuilder title = new StringBuilder();
                    title.Append(DisplayArtist);
                    title.Append(DisplayTitle);

                    if (!string.IsNullOrEmpty(DisplayArtist) && !string.IsNullOrEmpty(DisplayTitle))
                    {
                        title.Insert(DisplayArtist.Length, " - ");
                    }

                    return title.ToString();
                }
            }

            [DataMember(Name = "mix")]
            public bool Mix { get; set; }

            [DataMember(Name = "content_accessibility")]
            public ContentAccessibility ContentAccessibility { get; set; }

            [DataMember(Name = "content")]
            public Content Content { get; set; }

            [DataMember(Name = "votes")]
            public TrackMetadata.TrackVotes Votes { get; set; }

            /// <summary>
            /// The first assignment adopts the dictionary reference itself. Later assignments are
            /// handed to ExtensionMethods.Merge along with the existing dictionary instead of
            /// replacing it.
            /// </summary>
            public override Dictionary<string, string> Images
            {
                get => images;
                set
                {
                    if (images == null) images = value;
                    else ExtensionMethods.Merge(images, value);
                }
            }

            [DataMember(Name = "artist")]
            public Artist Artist
            {
                get => artist;
                // Setting the artist also assigns the artist's images through Images, so they go
                // through the same adopt-or-merge rule.
                set
                {
                    artist = value;
                    Images = artist?.Images;
                }
            }

            /// <summary>
            /// The URI of the first content asset, or null when Content, Assets or the first asset
            /// is missing.
            /// </summary>
            public Uri GetTrackUri()
            {
                return Content?.Assets?.FirstOrDefault()?.Uri;
            }

            /// <summary>
            /// The path begins with "/", so under Uri combining rules it replaces any path on
            /// WebsiteBaseUri instead of being appended to it.
            /// </summary>
            [IgnoreDataMember]
            public Uri ShareUri => new Uri(WebsiteBaseUri, $"/tracks/{Id}");

            public override bool Equals(object value)
            {
                return Equals(value as Track);
            }

            public bool Equals(Track value)
            {
                if (value == null) return false;

                if (ReferenceEquals(this, value)) return true;

                return Id == value.Id;
            }

            /// <summary>
            /// Same 32-bit truncation of Id as StreamSet.
            /// </summary>
            public override int GetHashCode()
            {
                return (int) Id;
            }
        }

        /// <summary>
        /// Metadata for one played item on a channel, covering both tracks and advertisements, with
        /// its start time and votes.
        /// </summary>
        [DataContract]
        public class TrackMetadata: ContentWithImages
        {
            [DataMember(Name = "length")]
            public int RawLength { get; set; }

            [IgnoreDataMember]
            public TimeSpan? Length
            {
                // A zero or negative RawLength gives null. The setter truncates to whole seconds
                // and stores 0 for null.
                get => RawLength > 0 ? (TimeSpan?) new TimeSpan(0, 0, RawLength) : null;

                [UsedImplicitly]
                set
                {
                    if (value.HasValue) RawLength = (int) value.Value.TotalSeconds;
                    else RawLength = 0;
                }
            }

            [DataMember(Name = "display_artist")]
            public string DisplayArtist { get; set; }

            [DataMember(Name = "release")]
            public string Release { get; set; }

            [DataMember(Name = "display_title")]
            public string DisplayTitle { get; set; }

            [DataMember(Name = "track")]
            public string Track { get; set; }

            /// <summary>
            /// Started is measured in seconds since UnixEpoch.
            /// </summary>
            [DataMember(Name = "started")]
            public long Started { get; set; }

            /// <summary>
            /// Adds Started seconds to UnixEpoch and converts the result to the local offset.
            /// Example: Started = 60 gives one minute after the epoch. The setter does the inverse
            /// and drops fractional seconds.
            /// </summary>
            [IgnoreDataMember]
            public DateTimeOffset StartedAt
            {
                get
                {
                    return UnixEpoch.AddSeconds(Started).ToLocalTime();
                }

                [UsedImplicitly]
                set
                {
                    Started = (long) (value - UnixEpoch).TotalSeconds;
                }
            }

            [DataMember(Name = "track_id")]
            public long? TrackId { get; set; }

            [DataMember(Name = "channel_id")]
            public long ChannelId { get; set; }

            [DataMember(Name = "type")]
            public string Type { get; set; }

            [DataMember(Name = "votes")]
            public TrackVotes Votes { get; set; }

            /// <summary>
            /// The comparison is exact and case-sensitive.
            /// </summary>
            public bool IsAdvertisement => Type == "advertisement";

            /// <summary>
            /// Rounds each unit up. Example: 30 s ago gives "a minute ago"; 90 minutes gives "90
            /// minutes ago"; 150 minutes passes 120 and gives "3 hours ago" from 2.5 hours; 50
            /// hours gives "3 days ago". A start time equal to now gives "0 minutes ago".
            /// </summary>
            public string PlaybackStartedDescription
            {
                get
                {
                    var diff = DateTimeOffset.Now - StartedAt;
                    var numMinutes = (int)Math.Ceiling(diff.TotalMinutes);
                    if (numMinutes == 1) return "a minute ago";
                    if (numMinutes < 120) return $"{numMinutes} minutes ago";
                    if (diff.TotalHours < 48) return $"{Math.Ceiling(diff.TotalHours)} hours ago";
                    return $"{Math.Ceiling(diff.TotalDays)} days ago";
                }
            }

            /// <summary>
            /// Uses TrackId rather than this entry's own data, so a null TrackId produces a path
            /// ending at "/tracks/".
            /// </summary>
            [IgnoreDataMember]
            public Uri ShareUri => new Uri(WebsiteBaseUri, $"/tracks/{TrackId}");
            
            /// <summary>
            /// Vote counts plus BloomFilter sets of the voters.
            /// </summary>
            [DataContract]
            public class TrackVotes
            {
                [DataMember(Name = "up")]
                public int Up { get; set; }

                [DataMember(Name = "down")]
                public int Down { get; set; }

                [DataMember(Name = "who_upvoted")]
                public BloomFilter WhoUpvoted { get; set; }

                [DataMember(Name = "who_downvoted")]
                public BloomFilter WhoDownvoted { get; set; }
            }
        }

        [DataContract]
        public class TrackVote
        {
            [DataMember(Name = "track_id")]
            public long TrackId { get; set; }

            [DataMember(Name = "channel_id")]
            public long? ChannelId { get; set; }

            [DataMember(Name = "playlist_id")]
            public long? PlaylistId
            {
                // Prefers the nested Playlist's Id and falls back to the stored value. While a
                // Playlist with an Id is attached, anything set here is hidden.
                get => Playlist?.Id ?? playlistId;
                set => playlistId = value;
            }

            [DataMember(Name = "playlist")]
            public Playlist Playlist { get; set; }

            [DataMember(Name = "up")]
            public bool Up { get; set; }

            [DataMember(Name = "down")]
            public bool Down { get; set; }

            [DataMember(Name = "track")]
            public Track Track { get; set; }

            private long? playlistId;
        }

        [DataContract]
        public class TrialStatus
        {
            [DataMember(Name = "allowed")]
            public bool Allowed { get; set; }
        }
        /// <summary>
        /// An HttpRequestException that can carry the HTTP response, so callers can inspect its
        /// status code.
        /// </summary>
        public class HttpRequestExceptionWithResponse : HttpRequestException
        {
            public HttpRequestExceptionWithResponse()
            {
            }

            public HttpRequestExceptionWithResponse(string message) : base(message)
            {
            }

            public HttpRequestExceptionWithResponse(string message, Exception innerException) : base(message, innerException)
            {
            }

            /// <summary>
            /// Uses the base default message, because no message is passed on.
            /// </summary>
            public HttpRequestExceptionWithResponse(HttpResponseMessage httpResponseMessage)
            {
                HttpResponseMessage = httpResponseMessage;
            }

            public HttpRequestExceptionWithResponse(string message, HttpResponseMessage httpResponseMessage) : this(message)
            {
                HttpResponseMessage = httpResponseMessage;
            }

            public HttpRequestExceptionWithResponse(string message, Exception innerException, HttpResponseMessage httpResponseMessage) : this(message, innerException)
            {
                HttpResponseMessage = httpResponseMessage;
            }

            public HttpResponseMessage HttpResponseMessage { get; }
            /// <summary>
            /// Null when no response was attached.
            /// </summary>
            public HttpStatusCode? HttpExceptionStatusCode => HttpResponseMessage?.StatusCode;
        }

        [DataContract]
        public class Tag
        {
            public const string SearchFacetField = "tag_name";

            [DataMember(Name = "id")]
            public long Id { get; set; }

            [DataMember(Name = "name")]
            public string Name { get; set; }

            /// <summary>
            /// Returns null unless the facet's field is "tag_name". The Tag it builds has only a
            /// Name, so its Id stays 0. A null facet throws.
            /// </summary>
            public static Tag FromSearchFacet(SearchFacet facet)
            {
                if (facet.Field != SearchFacetField) return null;

                return new Tag
                {
                    Name = facet.Name
                };
            }
        }

        [DataContract]
        public partial class SkipRulesets
        {
            [DataMember(Name = "listener_type")]
            public string RawListener { get; set; }

            /// <summary>
            /// Converted from RawListener on every read through the ToCamelCase and ToEnum
            /// extension methods.
            /// </summary>
            [IgnoreDataMember]
            public ListenerType Listener => RawListener.ToCamelCase().ToEnum<ListenerType>();

            [DataMember(Name = "window_unit")]
            public string RawUnit { get; set; }
        }
    }
}
