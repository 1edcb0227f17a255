using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Playback;
using IxsaZo.ViewModels;
using Xunit;
using static IxsaZo.Tests.ServerHost;

namespace IxsaZo.Tests
{
    public class ChannelCoreTests
    {
        [Fact]
        public async Task FavoritesKeepTheirOrderAndRemovalsOnTheServer()
        {
            var app = await NewMemberApp();
            var member = app.MemberSession.Member;
            var channels = new ChannelsViewModel(app);
            // Both lists load in the background, so the test waits for them.
            await Until(() => channels.FavoriteChannels != null && channels.ChannelFilters != null);
            Assert.Empty(channels.FavoriteChannels);
            // The style filters hold the same channel objects as app.GetChannel, not copies.
            Assert.All(channels.ChannelFilters.SelectMany(f => f.Channels), c => Assert.Same(app.GetChannel(c.Id), c));
            var (a, b, c) = (channels.AllChannels[0], channels.AllChannels[1], channels.AllChannels[2]);

            app.AddToFavorites(a);
            app.AddToFavorites(b);
            // c was not a favourite, so the toggle adds it.
            app.ToggleFavorite(c);
            // Assigning the list reorders the favourites to c, a and drops b, which the server's
            // saved ids then show.
            channels.FavoriteChannels = new List<IxsaZoAPI.Channel> {c, a};
            Assert.False(app.ChannelIsFavorite(b));
            await Until(async () => (await app.Api.GetFavoriteChannelIds(member.Id, member.ApiKey, CancellationToken.None)).SequenceEqual(new[] {c.Id, a.Id}));

            // Another device adds one before it has loaded the favourites: the saved ones stay.
            var other = NewApp(app.MemberSession);
            other.AddToFavorites(b);
            // The second app's b joins the saved c and a, giving three; on the server it is
            // appended after them.
            await Until(() => other.FavoriteChannels?.Count == 3);
            await Until(async () => (await app.Api.GetFavoriteChannelIds(member.Id, member.ApiKey, CancellationToken.None)).SequenceEqual(new[] {c.Id, a.Id, b.Id}));

            other.MemberSession = null;
            // Clearing the session also clears the favourites.
            Assert.Null(other.FavoriteChannels);
        }

        [Fact]
        public async Task ChannelDetailFollowsTheChannelItsShowsAndThePlayer()
        {
            var app = await NewMemberApp();
            app.StartUpdatingAllChannelsTracks();
            try
            {
                // The detail reads both current tracks and upcoming events, so both must be loaded
                // first.
                await Until(() => app.AllChannels?.All(c => c.CurrentTrack != null) == true && app.UpcomingEvents != null);
                // Taking the channel of the first upcoming event ensures the detail has at least
                // one event.
                var channel = app.GetChannel(app.UpcomingEvents.First().Show.Channel.Id);
                using var detail = new ChannelDetailViewModel(channel);
                var raised = new List<string>();
                detail.PropertyChanged += (sender, args) => raised.Add(args.PropertyName);
                await Until(() => detail.UpcomingEvents != null);

                Assert.InRange(detail.UpcomingEvents.Count, 1, 3);
                Assert.All(detail.UpcomingEvents, e => Assert.Equal(channel.Id, e.Event.Show.Channel.Id));
                Assert.Equal(channel.SimilarChannels.Select(s => s.SimilarChannelId), detail.SimilarChannels.Select(s => s.Id));
                Assert.Same(channel.CurrentTrack, detail.CurrentTrack);
                var recent = detail.RecentlyPlayed;
                Assert.NotEmpty(recent);
                // Recently played leaves out the track now playing and is ordered newest first.
                Assert.DoesNotContain(recent, t => t.TrackId == channel.CurrentTrack.Track.Id);
                Assert.Equal(recent.OrderByDescending(t => t.Started), recent);

                Assert.False(detail.ChannelIsPlaying);
                app.AudioPlayer.PlayChannel(channel, BaseAudioPlayer.ChannelListContext.All, null);
                // Playing the channel through the app's player shows in the detail at once, and
                // the detail raises PropertyChanged for it.
                Assert.True(detail.ChannelIsPlaying);
                Assert.Contains(nameof(detail.ChannelIsPlaying), raised);

                var show = detail.UpcomingEvents[0].Event.Show;
                detail.ToggleFollowShow(show);
                var member = app.MemberSession.Member;
                // Following is saved in the background, so the test waits until the server lists
                // the show.
                await Until(async () => (await app.Api.GetFollowedIds(member.Id, member.ApiKey, "show", CancellationToken.None)).Contains(show.Id));
                Assert.True(detail.IsFollowed(show));
                var other = NewApp(app.MemberSession);
                // A second app on the same session learns of the follow from the server.
                await Until(() => other.FollowedShowsModel.IsFollowed(show));
            }
            finally
            {
                // Stops the updates so they do not outlive the test.
                app.StopUpdatingAllChannelsTracks();
            }
        }
    }
}
