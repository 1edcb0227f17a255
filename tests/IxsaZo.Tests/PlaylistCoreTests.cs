/*
 * Drives the core view models and the skip manager directly on IxsaZoApplication instances from
 * ServerHost, with no device involved. Loads finish in the background, so each test polls with
 * ServerHost.Until (at most ten seconds) on Loading and ItemCount rather than awaiting a call. The
 * expected counts come from the server's seeded data: 12 results for "essentials", 18 playlists
 * for "ixsazo-staff", 3 for "mara-lind", and a limit of 3 skips per 5 seconds. The skip test gives
 * two apps the same member session, so both draw on the server's count.
 */
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.ViewModels;
using Xunit;
using static IxsaZo.Tests.ServerHost;

namespace IxsaZo.Tests
{
    /// <summary>
    /// Search, curator pages and track skipping, as other front ends use them, on the backend stand-in.
    /// </summary>
    public class PlaylistCoreTests
    {
        [Fact]
        public async Task SearchAsksNothingUnderThreeCharactersThenFillsTheOverviewAndPagesBothWays()
        {
            var app = NewApp();
            var search = new SearchViewModel(app);
            // A two-character query starts no load at all, so Loading stays false and Playlists
            // stays null.
            search.SetQuery("es", false);
            Assert.False(search.Loading);
            Assert.Null(search.Playlists);

            search.SetQuery("essentials", true);
            Assert.False(search.Loading);
            // The overview shows 5 of the 12 matching playlists.
            await Until(() => search.HasResults);
            Assert.Equal(12, search.TotalPlaylists);
            Assert.Equal(5, search.Playlists.Count);

            // Under the playlist filter the list loads in pages of 10: page one gives 10, LoadMore
            // adds the last 2, and a further LoadMore finds nothing left and returns false.
            search.Filter = SearchViewModel.ResultType.Playlists;
            await Until(() => !search.Loading && search.ItemCount == 10);
            Assert.True(search.LoadMore());
            await Until(() => !search.Loading && search.ItemCount == 12);
            Assert.False(search.LoadMore());

            // Opening at page 2 loads only its 2 items, and LoadMore(true) then pages backwards to
            // page 1, so the first item matches the one from the forward search.
            var fromPageTwo = new SearchViewModel(app, "essentials", SearchViewModel.ResultType.Playlists, 2);
            await Until(() => !fromPageTwo.Loading && fromPageTwo.ItemCount == 2);
            Assert.True(fromPageTwo.LoadMore(true));
            await Until(() => !fromPageTwo.Loading && fromPageTwo.ItemCount == 12);
            Assert.Equal(search.Playlists[0].Id, fromPageTwo.Playlists[0].Id);
            // Item index 11 with pages of 10 falls on page 11 / 10 + 1 = 2, at index 11 % 10 = 1
            // on that page.
            Assert.Equal(2, fromPageTwo.GetPageOf(fromPageTwo.Playlists[11]));
            Assert.Equal(1, fromPageTwo.GetIndexOnPageOf(fromPageTwo.Playlists[11]));
        }

        [Fact]
        public async Task CuratorPlaylistsLoadPageTwoAfterPageOne()
        {
            // Curator pages hold 15 items, so 18 playlists give a full first page and a second
            // page of 3, and Playlists[15] opens page 2.
            var curator = new CuratorDetailViewModel(NewApp(), "ixsazo-staff");
            await Until(() => !curator.Loading && curator.ItemCount == 15);
            Assert.Equal(18, curator.PlaylistCount);
            Assert.True(curator.HasNextPage);

            await curator.LoadPlaylistsPage();
            Assert.Equal(18, curator.ItemCount);
            Assert.False(curator.HasNextPage);
            Assert.Equal(2, curator.GetPageOf(curator.Playlists[15]));
        }

        [Fact]
        public async Task FollowingAPlaylistFromTheCuratorPageReachesTheServer()
        {
            var app = await NewMemberApp();
            // This builds the view model from the fetched curator detail instead of from its key.
            var curator = new CuratorDetailViewModel(app, await app.Api.GetCuratorDetail("mara-lind", CancellationToken.None));
            await Until(() => !curator.Loading && curator.ItemCount == 3);
            var playlist = curator.Playlists[1];

            Assert.Equal(AsyncOperationStatus.Success, (await curator.Follow(playlist)).Status);
            Assert.True(curator.IsFollowing(playlist));
            var member = app.MemberSession.Member;
            // The member is new, so the followed list on the server holds only this playlist.
            Assert.Equal(new[] {playlist.Id}, await app.Api.GetFollowedIds(member.Id, member.ApiKey, "playlist", CancellationToken.None));
        }

        [Fact]
        public async Task PlaylistEndReplaysThePlaylistWithTheAudioOfItsFirstTrack()
        {
            var app = NewApp();
            // The first playlist on the curator's first page of 15.
            var playlist = (await app.Api.GetCuratorPlaylists("mara-lind", 1, 15, CancellationToken.None)).Data[0];
            var end = new PlaylistEndViewModel(playlist);
            Assert.NotNull(end.GetPlaylistArtworkUri(300));

            end.Play();
            await Until(() => app.AudioPlayer.IsInPlaylistsMode);
            Assert.Same(playlist, app.AudioPlayer.CurrentPlaylist);
            // Playback streams the track's audio, then, once it ended, the next track's.
            var first = await app.AudioPlayer.NextStreamUri();
            Assert.Equal($"/tracks/{app.AudioPlayer.Track.Id}/audio", first.AbsolutePath);
            // The audio URI is fetched over plain HTTP to check that the server really serves
            // bytes there.
            Assert.Equal(0xFF, (await new System.Net.Http.HttpClient().GetByteArrayAsync(first))[0]);
            Assert.NotEqual(first, await app.AudioPlayer.NextStreamUri());
        }

        [Fact]
        public async Task SkippingPastTheLimitLeavesNoSkipsUntilTheWindowEnds()
        {
            var session = (await NewMemberApp()).MemberSession;
            // This app has no session yet, so the manager exists before the member is set, and
            // setting MemberSession on the next lines makes it fetch the ruleset.
            var app = NewApp();
            var skipping = new TrackSkippingManager(app);
            var canSkipChanges = 0;
            skipping.PropertyChanged += (sender, args) =>
            {
                // Interlocked is used because PropertyChanged may be raised on threads other than
                // the test's.
                if (args.PropertyName == nameof(skipping.CanSkip)) Interlocked.Increment(ref canSkipChanges);
            };
            app.MemberSession = session;
            await Until(() => skipping.CanSkip);
            Assert.Equal(3u, skipping.SkipLimit);
            Assert.Equal("5 seconds", skipping.SkipPeriod);

            // Counted here at once, then as the server counted it.
            canSkipChanges = 0;
            Assert.True(skipping.Skip(new IxsaZoAPI.SkipEvent {TrackId = 1}));
            await Until(() => Volatile.Read(ref canSkipChanges) == 2);

            // Another device of the member skips twice: the server has none left, this device one.
            var other = NewApp(session);
            await other.Api.SubmitSkipEvent(new IxsaZoAPI.SkipEvent {TrackId = 2}, CancellationToken.None);
            await other.Api.SubmitSkipEvent(new IxsaZoAPI.SkipEvent {TrackId = 3}, CancellationToken.None);
            // The device's own count still allows this skip, and the server's answer then turns
            // CanSkip false.
            Assert.True(skipping.Skip(new IxsaZoAPI.SkipEvent {TrackId = 4}));
            await Until(() => !skipping.CanSkip);
            Assert.False(skipping.Skip(new IxsaZoAPI.SkipEvent {TrackId = 5}));

            await Until(() => skipping.CanSkip);
            // The app's timer may end the window a few milliseconds before the server's clock does.
            await Until(async () => (await app.Api.GetSkipRuleset(CancellationToken.None)).SkipsRemaining == 3);
        }
    }
}
