/*
 * Runs the app on the device harness from DeviceTests and checks the home-screen tile widget, the
 * handling of network changes and the push tags. Each test first starts or signs up through the
 * base class; Until polls for playback, stream listeners and tags, which change after the
 * triggering call returns. Device.WidgetScreen renders the widget's views as text with their ids
 * and drawables, and the tests assert on that text.
 */
using System;
using System.IO;
using System.Linq;
using IxsaZo.Playback;
using IxsaZo.Streaming;
using Push;
using StandIn;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>The tile widget, the network and the push tags on the device stand-in, against the backend stand-in.</summary>
    public class WidgetTests : DeviceTests
    {
        /// <summary>
        /// Taps entry 1 of sortableListView and waits until the player plays and the backend counts
        /// exactly one listener.
        /// </summary>
        static void TuneIn()
        {
            Device.Tap("sortableListView", 1);
            Until(() => App.AudioPlayer.State == BaseAudioPlayer.PlayerState.Playing && Server.StreamRoutes.Listeners == 1);
        }

        [Fact]
        public void SignedOutTheTileShowsItsStartButtonWhichOpensTheAppAtItsStart()
        {
            Start(data);
            Device.AddWidget();
            Device.Back();
            // Backing out leaves no activity, so the tile is tapped with the app closed.
            Assert.Null(Device.Activity);

            // Signed out, the widget holds only its start button, labelled with the app's name.
            Assert.Equal("widget #1 TileWidgetProvider\n  Button #start_button \"IxsaZo\"\n", Device.WidgetScreen());
            Device.TapWidget("start_button");
            Assert.Equal("TourFragmentActivity", Device.Activity.GetType().Name);
        }

        [Fact]
        public void SignedInAndTunedInTheTileShowsThePlayingStateAndItsTrackAreaStopsAndPlaysAgain()
        {
            SignUp(data);
            Device.AddWidget();
            TuneIn();
            Until(() => Device.WidgetScreen().Contains("#tile_widget_play_button @drawable/ic_widget_stop"));
            Assert.Contains("#track_info_layout", Device.WidgetScreen());
            Assert.DoesNotContain("#start_button", Device.WidgetScreen());

            // Tapping the track area stops playback at once and the button turns to its play
            // drawable; tapping that button plays again.
            Device.TapWidget("track_info_layout");
            Assert.True(App.AudioPlayer.IsIdle);
            Assert.Contains("#tile_widget_play_button @drawable/ic_widget_play", Device.WidgetScreen());
            Device.TapWidget("tile_widget_play_button");
            Until(() => App.AudioPlayer.State == BaseAudioPlayer.PlayerState.Playing);
        }

        [Fact]
        public void NetworkNoneThenWifiSetTheAppOfflineAndBackWithTheWiFiStreamSet()
        {
            SignUp(data);
            TuneIn();

            // Offline, the stream is closed, so the backend's listener count falls to zero.
            Device.Network("none");
            Assert.True(App.IsOffline);
            Until(() => Server.StreamRoutes.Listeners == 0);

            // Once WiFi returns, playback must reconnect and count more than 8000 WiFi bytes
            // beyond this figure.
            var heard = App.DataUseCounter[DataUseCounter.UsageType.WiFi];
            Device.Network("wifi");
            Assert.False(App.IsOffline);
            Assert.Equal(IxsaZoApplication.NetworkType.WiFi, App.ActiveNetworkType);
            Until(() => Server.StreamRoutes.Listeners == 1 && App.DataUseCounter[DataUseCounter.UsageType.WiFi] > heard + 8000);
        }

        [Fact]
        public void SigningInSetsThePushTagsOfAFreeMemberAndFavouritingAChannelAddsItsTag()
        {
            SignUp(data);
            // Sign-up names the push user by the member's e-mail and tags a free, mobile sign-up
            // member.
            Assert.Equal(App.MemberSession.Member.Email, PushService.NamedUser);
            Assert.Equal(new[] { "Free User", "Mobile Sign Up" }, PushService.UserTags["User Tags"].OrderBy(t => t));

            AddFavorite(1);
            // The third tag arrives later, hence the polling; here it is "Starred Channel "
            // followed by Lounge.
            Until(() => PushService.UserTags["User Tags"].Count == 3);
            Assert.Contains("Starred Channel Lounge", PushService.UserTags["User Tags"]);
        }
    }
}
