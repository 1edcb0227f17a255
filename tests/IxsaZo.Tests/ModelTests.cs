using System;
using System.Collections.Generic;
using IxsaZo.Api;
using IxsaZo.Support;
using Newtonsoft.Json;
using Xunit;
using static IxsaZo.Api.IxsaZoAPI;

namespace IxsaZo.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Each row gives raw seconds, the expected text and the expected total: 245 is 4 min 5 s,
        /// shown as "04:05"; 3725 is 3600 + 120 + 5, shown as "1:02:05" with an hours field; 0
        /// gives empty text and -1, so a zero length counts as unknown.
        /// </summary>
        [Theory]
        [InlineData(245, "04:05", 245)]
        [InlineData(3725, "1:02:05", 3725)]
        [InlineData(0, "", -1)]
        public void TrackLengthTextFromOwnLength(int rawLength, string text, int seconds)
        {
            var track = new Track {RawLength = rawLength};
            Assert.Equal(text, track.LengthString);
            Assert.Equal(seconds, track.TotalSeconds);
        }

        [Fact]
        public void TrackContentLengthWinsAndSetterTruncates()
        {
            // Once Content is set, Length reads null even though RawLength is 245, so the
            // content's length takes over from the track's own.
            var track = new Track {RawLength = 245, Content = new Content()};
            Assert.Null(track.Length);

            // RawLength keeps whole seconds, cut down and not rounded (90.9 gives 90), while
            // Length still reads 90.9 from the content.
            track.Length = TimeSpan.FromSeconds(90.9);
            Assert.Equal(90, track.RawLength);
            Assert.Equal(90.9, track.Length.Value.TotalSeconds, 3);

            // Clearing Length clears only RawLength, and Length keeps reading the content's value.
            track.Length = null;
            Assert.Null(track.RawLength);
            Assert.Equal(90.9, track.Length.Value.TotalSeconds, 3);
        }

        [Fact]
        public void TrackTitleSeparatesOnlyWhenBothPartsPresent()
        {
            // The " - " separator appears only when both parts are non-empty; an empty or missing
            // part leaves the other part alone.
            Assert.Equal("Artist - Title", new Track {DisplayArtist = "Artist", DisplayTitle = "Title"}.TrackTitle);
            Assert.Equal("Artist", new Track {DisplayArtist = "Artist", DisplayTitle = ""}.TrackTitle);
            Assert.Equal("Title", new Track {DisplayTitle = "Title"}.TrackTitle);
        }

        [Fact]
        public void TrackFromServerJsonMergesArtistImages()
        {
            // The keys are snake_case; the track's default image is a URI template, and the artist
            // carries its own images.
            var track = Serialization.FromJson<Track>(@"{""id"": 7, ""length"": 245, ""display_artist"": ""A"", ""display_title"": ""T"",
                ""content_accessibility"": ""full"", ""images"": {""default"": ""//img/t.png{?size,height}""},
                ""artist"": {""name"": ""A"", ""images"": {""compact"": ""//img/a.png""}}}");

            Assert.Equal("A - T", track.TrackTitle);
            Assert.Equal(245, track.TotalSeconds);
            Assert.Equal(ContentAccessibility.Full, track.ContentAccessibility);
            // "compact" exists only among the artist's images, so reading it from the track shows
            // they were merged in.
            Assert.Equal("//img/a.png", track.Images["compact"]);
            // The protocol-relative template gets http, size expands to 300, and height, given no
            // value, drops out of the query as URI templates do.
            Assert.Equal(new Uri("http://img/t.png?size=300"), track.GetSizedImageUri(300, "default"));
        }

        [Fact]
        public void SubscriptionDatesAndTermUnit()
        {
            var sub = JsonConvert.DeserializeObject<Subscription>(
                @"{""status"": ""active"", ""starts_on"": ""2024-02-29"", ""expires_on"": null, ""term_unit"": ""MONTH""}");

            Assert.Equal(new DateTime(2024, 2, 29), sub.StartsOn.Value.Date);
            Assert.Null(sub.ExpiresOn);
            Assert.Equal(Subscription.UnitSubscriptionDuration.Month, sub.TermUnit);
            // "MONTH" parses without regard to case but is written back lower case, and the date
            // is written back as year-month-day.
            Assert.Contains(@"""starts_on"":""2024-02-29""", JsonConvert.SerializeObject(sub));
            Assert.Contains(@"""term_unit"":""month""", JsonConvert.SerializeObject(sub));

            // An unknown unit maps to Other instead of failing, while a date not in year-month-day
            // form throws as soon as it is set.
            sub.RawTermUnit = "fortnight";
            Assert.Equal(Subscription.UnitSubscriptionDuration.Other, sub.TermUnit);
            Assert.Throws<FormatException>(() => sub.RawExpiresOn = "29/02/2024");
        }

        [Fact]
        public void PremiumNeedsAnActiveUnexpiredSubscription()
        {
            Member MemberWith(string status, string expiresOn) => new Member
            {
                Subscriptions = new List<Subscription> {new Subscription {Status = status, RawExpiresOn = expiresOn}}
            };

            // A subscription expiring today still counts, one that expired yesterday does not, an
            // expired status fails even without a date, and a member with no subscriptions is
            // never premium.
            Assert.True(MemberWith(Subscription.StatusState.Active, DateTime.Today.ToString(YmdDateFormat)).PremiumIsActive());
            Assert.False(MemberWith(Subscription.StatusState.Active, DateTime.Today.AddDays(-1).ToString(YmdDateFormat)).PremiumIsActive());
            Assert.False(MemberWith(Subscription.StatusState.Expired, null).PremiumIsActive());
            Assert.False(new Member().PremiumIsActive());
        }

        [Fact]
        public void ShowsAreEqualByIdAlone()
        {
            var show = new Show {Id = 3, Name = "Morning Mix"};
            Show none = null;

            // Names differ but ids match, so == holds; the HashSet lookup also finds the mock
            // show, so the hash code follows the id as well.
            Assert.True(show == new Show {Id = 3, Name = "Other"});
            Assert.True(show == Show.CreateMockFollowableObjectFromID(3));
            Assert.Contains(Show.CreateMockFollowableObjectFromID(3), new HashSet<Show> {show});
            Assert.False(show == new Show {Id = 4, Name = "Morning Mix"});
            // Comparing with a null show gives false instead of throwing, and null == null holds.
            Assert.False(show == none);
            Assert.True(none == null);
        }

        [Fact]
        public void ShowImageChoiceFollowsEachOrder()
        {
            var channel = new Channel {Images = new Dictionary<string, string> {{"default", "channel"}}};
            var show = new Show
            {
                Images = new Dictionary<string, string> {{"horizontal_banner", "h"}, {"di14_banner", "b"}, {"default", "d"}},
                Channels = new List<Channel> {channel}
            };

            // With all three keys, square and art prefer "default", and the banner prefers
            // "di14_banner" over "horizontal_banner".
            Assert.Equal("d", show.PreferredSquareImageUrlTemplate);
            Assert.Equal("b", show.PreferredBannerImageUrlTemplate);
            Assert.Equal("d", show.GetPreferredArtImageUrlTemplate());

            // With only "horizontal_banner", square falls back to it, but art skips it and uses
            // the first channel's "default".
            show.Images = new Dictionary<string, string> {{"horizontal_banner", "h"}};
            Assert.Equal("h", show.PreferredSquareImageUrlTemplate);
            Assert.Equal("channel", show.GetPreferredArtImageUrlTemplate());
            channel.Images = null;
            Assert.Null(show.GetPreferredArtImageUrlTemplate());

            show.Images = null;
            Assert.Null(show.GetPreferredArtImageUrlTemplate());
        }
    }
}
