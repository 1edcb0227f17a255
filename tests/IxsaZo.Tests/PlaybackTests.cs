using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Media;
using Android.Views;
using IxsaZo.Playback;
using IxsaZo.Streaming;
using StandIn;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>Playback on the device stand-in, of the channels' streams on the backend stand-in.</summary>
    public class PlaybackTests : DeviceTests
    {
        public PlaybackTests()
        {
            SignUp(data);
        }

        static AudioPlayer Player => App.AudioPlayer;

        static void Key(KeyEventActions action) => Device.Broadcast(Intent.ActionMediaButton, new Dictionary<string, string> { ["KEY_EVENT"] = action + ":MediaPlayPause" });

        [Fact]
        public void TappingAChannelPlaysItsStreamWithItsTitleAsTheTrackUntilTheNotificationStopsIt()
        {
            var before = ServerHost.Playing(App, "lounge");
            Device.Tap("sortableListView", 1);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing && Player.Track != null);
            Assert.Contains(Player.Track.TrackTitle, new[] { before, ServerHost.Playing(App, "lounge") });
            Assert.NotEqual(0, Player.Track.Id);
            Assert.Equal("#1 Lounge: " + Player.Track.TrackTitle + " [Previous] [Stop] [Next]", Device.Notifications().Single());
            Assert.Equal(1, Server.StreamRoutes.Listeners);
            Until(() => Player.CurrentPlaybackTime > TimeSpan.FromSeconds(1));
            Assert.True(App.DataUseCounter[DataUseCounter.UsageType.WiFi] > 8000);

            Device.Notification(1, "Stop");
            Assert.True(Player.IsIdle);
            Until(() => Server.StreamRoutes.Listeners == 0);
            Assert.EndsWith("[Play] [Next]", Device.Notifications().Single());
        }

        [Fact]
        public void AMediaButtonUpTogglesPlaybackAndBecomingNoisyStopsIt()
        {
            Device.Tap("sortableListView", 0);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            Key(KeyEventActions.Down);
            Assert.Equal(BaseAudioPlayer.PlayerState.Playing, Player.State);
            Key(KeyEventActions.Up);
            Assert.True(Player.IsIdle);
            Key(KeyEventActions.Up);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);

            Device.Broadcast(AudioManager.ActionAudioBecomingNoisy);
            Assert.True(Player.IsIdle);
        }

        [Fact]
        public void ARefusedStreamReportsTheAuthenticationFailureAndStops()
        {
            var member = App.MemberSession.Member;
            var key = member.ApiKey;
            member.ApiKey = "revoked";
            Device.Tap("sortableListView", 0);
            // The failure reloads the member session, which brings the key back.
            Until(() => App.MemberSession.Member.ApiKey == key);
            Assert.True(Player.IsIdle);
            Assert.Equal(0, Server.StreamRoutes.Listeners);
        }

        [Fact]
        public void NextAndPreviousGoRoundTheListTheChannelWasChosenFrom()
        {
            Device.Tap("sortableListView", 7);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            Device.Notification(1, "Next");
            Assert.Equal("Chillout", Player.CurrentChannel.Name);
            Device.Notification(1, "Previous");
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            Assert.Equal("#1 Breaks", Device.Notifications().Single().Split(':')[0]);
        }

        [Fact]
        public void LosingTheAudioFocusStopsAndOnlyATransientLossResumesOnGain()
        {
            Device.Tap("sortableListView", 0);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            Device.AudioFocus("transient");
            Assert.True(Player.IsIdle);
            Device.AudioFocus("gain");
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);

            Device.AudioFocus("loss");
            Device.AudioFocus("gain");
            Assert.True(Player.IsIdle);
        }
    }
}
