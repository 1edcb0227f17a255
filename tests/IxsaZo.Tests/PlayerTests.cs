using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Support;
using IxsaZo.Api;
using IxsaZo.Playback;
using StandIn;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>The player screen on the device stand-in, tuned in to a channel of the backend stand-in.</summary>
    public class PlayerTests : DeviceTests
    {
        public PlayerTests()
        {
            SignUp(data);
        }

        static AudioPlayer Player => App.AudioPlayer;
        /// <summary>
        /// The server-side record of the signed-in member, matched by id; Single throws unless
        /// exactly one matches.
        /// </summary>
        static Server.Member Member => ServerHost.Store.Members.Single(m => m.Id == App.MemberSession.Member.Id);

        /// <summary>
        /// Row 1 is tuned in and a track is awaited before the overlay tap expands the player.
        /// </summary>
        static void TuneInAndExpand()
        {
            Device.Tap("sortableListView", 1);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing && Player.Track != null);
            Device.Tap("playerOverlayView");
        }

        [Fact]
        public void TheCollapsedPlayerShowsTheChannelAndTitleAndTheExpandedOneTheRecentTracksToSwipeThrough()
        {
            Device.Tap("sortableListView", 1);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing && Player.Track != null);
            Assert.Equal(("Lounge", Player.Track.TrackTitle), (Text("playerChannelNameTextView"), Text("playerNowPlayingTextView")));
            // The artist label exists only once the player is expanded.
            Assert.Null(Device.Find("playerArtistTextView"));

            Device.Tap("playerOverlayView");
            var stack = (ArtworkStackView)Device.Find("playerArtworkStackView");
            // PlayerViewModel.RefreshRecentTracks may still be reloading the history into the stack.
            IEnumerable<long?> History() => App.ListenHistoryManager.GetChannelHistory(Player.CurrentChannel)?.Select(t => t.TrackId).Distinct().OrderBy(id => id);
            IEnumerable<long?> Tiles() => stack.Tiles.Select(t => (long?)t.Track.Id).OrderBy(id => id);
            // Both sides are sorted, so they match as sets of ids; the history side is distinct,
            // so a duplicate tile breaks the match, and == true treats a missing history as no
            // match.
            Until(() => History()?.SequenceEqual(Tiles()) == true);
            Assert.Equal(History(), Tiles());
            // The newest tile, last in the stack, is the track now playing.
            Assert.Equal(Player.Track.Id, stack.Tiles.Last().Track.Id);
            // All tiles but the current one must finish loading their images before the labels are
            // checked.
            Until(() => stack.Tiles.SkipLast(1).All(t => !t.Pending && t.Image != null));
            Assert.Equal((Player.Track.DisplayArtist, Player.Track.DisplayTitle), (Text("playerArtistTextView"), Text("playerTitleTextView")));

            // The swipe goes 300 pixels to the left, from x 400 to 100, which moves the labels to
            // the tile before the current one.
            Device.Touch("playerArtworkStackView", MotionEventActions.Down, 400, 50);
            Device.Touch("playerArtworkStackView", MotionEventActions.Up, 100, 50);
            // The second tile from the end, the one just before the current track.
            var before = stack.Tiles.Reverse().Skip(1).First().Track;
            Assert.Equal((before.DisplayArtist, before.DisplayTitle), (Text("playerArtistTextView"), Text("playerTitleTextView")));

            // Back collapses the player: the artist label goes and the content frame returns.
            Device.Back();
            Assert.Null(Device.Find("playerArtistTextView"));
            Assert.NotNull(Device.Find("contentFrameLayout"));
        }

        [Fact]
        public void CollapsingThePlayerOpenedExpandedShowsTheChannelListWithItsTabsAsOpenedCollapsed()
        {
            // The snapshot of the screen taken before expanding must match exactly after Back,
            // tabs with All selected included.
            var collapsed = Device.Screen();
            Device.StartActivity("MainActivity", new Dictionary<string, string> {{"initialExpandedState", "true"}});
            Assert.Null(Device.Find("contentFrameLayout"));
            Device.Back();
            Assert.Contains("tabs: Favourites | [All] | Styles", collapsed);
            Assert.Equal(collapsed, Device.Screen());
        }

        [Fact]
        public void ALikeReachesTheServerAndEndsVotingOnTheTrackAndTheOtherActionsDoTheirPart()
        {
            TuneInAndExpand();
            var track = Player.Track;
            Device.Tap("playerLikeRelativeLayout");
            // A true vote value is an up vote; the lock keeps the read from overlapping the
            // server's writes.
            Until(() => { lock (ServerHost.Store) return Member.TrackVotes.TryGetValue(track.Id, out var up) && up; });
            Assert.Null(Device.Find("playerLikeRelativeLayout"));
            Assert.Null(Device.Find("playerDislikeRelativeLayout"));
            // After the like, the server rejects a down vote on the same track.
            Assert.ThrowsAny<HttpRequestException>(() => App.Api.SubmitTrackVote(new IxsaZoAPI.TrackVote {TrackId = track.Id, Down = true}, CancellationToken.None).GetAwaiter().GetResult());

            Device.Tap("playerFavoriteRelativeLayout");
            Until(() => { lock (ServerHost.Store) return Member.FavoriteChannelIds.Contains(Player.CurrentChannel.Id); });

            Device.Tap("playerShareRelativeLayout");
            // Share opens a chooser that wraps a SEND intent.
            Assert.Contains("intent android.intent.action.CHOOSER INTENT=android.intent.action.CHOOSER INTENT=android.intent.action.SEND", Device.Screen());

            Device.LongTap("playerTitleTextView");
            Assert.Contains("toast \"Artist and title copied to the clipboard\"", Device.Screen());

            Device.Tap("playerOverflowRelativeLayout");
            Device.Menu("playerOverflowListen");
            // The overflow's Listen entry opens a screen titled "Wi-Fi".
            Assert.Equal("Wi-Fi", Device.Activity.ActionBar.Title);
        }

        [Fact]
        public void TheSleepTimerFadesPlaybackOutAndStopsItAtItsEndAndPlayStartsItAgain()
        {
            TuneInAndExpand();
            Device.Tap("playerOverflowRelativeLayout");
            Device.Menu("playerOverflowSleepTimer");
            // The first dialog entry sets the timer; the range from 14 to 15 minutes allows for
            // time passed since the tap.
            Device.Tap("dialog", 0);
            Assert.InRange(Player.SleepAt.Value - DateTimeOffset.Now, TimeSpan.FromMinutes(14), TimeSpan.FromMinutes(15));
            Assert.NotNull(Device.Find("playerSleepTimerImageView"));

            // The timer is shortened to one second, and Device.Idle lets the UI catch up before
            // the icon is checked.
            Device.Activity.RunOnUiThread(() => Player.SleepIn(TimeSpan.FromSeconds(1)));
            Until(() => Player.IsIdle);
            Device.Idle();
            Assert.Null(Device.Find("playerSleepTimerImageView"));
            Assert.Null(Player.SleepAt);

            // The play button starts playback again after the timer, and a second tap stops it.
            Device.Tap("playerPlayButtonRelativeLayout");
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            Device.Tap("playerPlayButtonRelativeLayout");
            Assert.True(Player.IsIdle);
        }

        [Fact]
        public void AFreeMemberSeesTheBannerPlaceholderLeadToThePremiumPage()
        {
            Device.Tap("playerOverlayView");
            // A free member gets no banner ad view, only a placeholder.
            Assert.Null(Device.Find("playerBannerAdMoPubView"));
            Device.Tap("playerBannerPlaceholderImageView");
            // The premium URL is resolved against the server's address and carries an sso_token
            // query.
            Assert.Contains("intent android.intent.action.VIEW " + new Uri(ServerHost.Start(), "premium?sso_token="), Device.Screen());
        }
    }
}
