using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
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
        /// <summary>
        /// The base constructor has already started the server; SignUp leaves the new member on the
        /// main screen with the channel list.
        /// </summary>
        public PlaybackTests()
        {
            SignUp(data);
        }

        /// <summary>
        /// Read through App on each call, so it follows the application the device runs now.
        /// </summary>
        static AudioPlayer Player => App.AudioPlayer;

        /// <summary>
        /// The KEY_EVENT extra carries the action's enum name and the key, e.g.
        /// "Up:MediaPlayPause".
        /// </summary>
        static void Key(KeyEventActions action) => Device.Broadcast(Intent.ActionMediaButton, new Dictionary<string, string> { ["KEY_EVENT"] = action + ":MediaPlayPause" });

        [Fact]
        public void TappingAChannelPlaysItsStreamWithItsTitleAsTheTrackUntilTheNotificationStopsIt()
        {
            // The title is read before the tap because the channel may change tracks before
            // playback starts, so the check two steps later accepts this title or a fresh one.
            var before = ServerHost.Playing(App, "lounge");
            Device.Tap("sortableListView", 1);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing && Player.Track != null);
            Assert.Contains(Player.Track.TrackTitle, new[] { before, ServerHost.Playing(App, "lounge") });
            Assert.NotEqual(0, Player.Track.Id);
            // The notification shows the channel's name and the track title, with Previous, Stop
            // and Next buttons while playing.
            Assert.Equal("#1 Lounge: " + Player.Track.TrackTitle + " [Previous] [Stop] [Next]", Device.Notifications().Single());
            Assert.Equal(1, Server.StreamRoutes.Listeners);
            Until(() => Player.CurrentPlaybackTime > TimeSpan.FromSeconds(1));
            // More than a second of playback must already have added over 8000 to the Wi-Fi data
            // counter.
            Assert.True(App.DataUseCounter[DataUseCounter.UsageType.WiFi] > 8000);

            // The player is idle as soon as the Stop button returns, but the server drops its
            // listener later, so that is waited for.
            Device.Notification(1, "Stop");
            Assert.True(Player.IsIdle);
            Until(() => Server.StreamRoutes.Listeners == 0);
            // Once stopped, the notification keeps only Play and Next.
            Assert.EndsWith("[Play] [Next]", Device.Notifications().Single());
        }

        [Fact]
        public void AMediaButtonUpTogglesPlaybackAndBecomingNoisyStopsIt()
        {
            Device.Tap("sortableListView", 0);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            // A key down alone changes nothing; each key up toggles, first to idle and then back
            // to playing.
            Key(KeyEventActions.Down);
            Assert.Equal(BaseAudioPlayer.PlayerState.Playing, Player.State);
            Key(KeyEventActions.Up);
            Assert.True(Player.IsIdle);
            Key(KeyEventActions.Up);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);

            // The noisy broadcast, sent when audio output is about to switch to the speaker, stops
            // playback at once.
            Device.Broadcast(AudioManager.ActionAudioBecomingNoisy);
            Assert.True(Player.IsIdle);
        }

        [Fact]
        public void ThePlayKeyWithNothingTunedInLeavesThePlayerIdle()
        {
            // Nothing has been tuned in, so play has nothing to resume, and no notification is
            // posted.
            Key(KeyEventActions.Up);
            Assert.True(Player.IsIdle);
            Assert.Empty(Device.Notifications());
        }

        [Fact]
        public void ARefusedStreamReportsTheAuthenticationFailureAndStops()
        {
            // Only the app's copy of the key is changed, so the server refuses the stream; the
            // reload after the failure restores the key, which marks the point where the failure
            // has been handled.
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
            // Next from row 7 gives Chillout, and Previous returns to the channel first chosen,
            // whose name comes before the colon in the notification.
            Device.Tap("sortableListView", 7);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            Device.Notification(1, "Next");
            Assert.Equal("Chillout", Player.CurrentChannel.Name);
            Device.Notification(1, "Previous");
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            Assert.Equal("#1 Breaks", Device.Notifications().Single().Split(':')[0]);
        }

        [Fact]
        public void StoppingAPlaylistTrackEndsItsAudioAndTimeAtOnceAndTheNextPlaylistStartsSoon()
        {
            // Result blocks until the first page, up to 15 playlists of this curator, has arrived.
            var playlists = App.Api.GetCuratorPlaylists("mara-lind", 1, 15, CancellationToken.None).Result.Data;
            // The player is called on the UI thread, as the app calls it.
            Device.Activity.RunOnUiThread(() => Player.PlayPlaylist(playlists[0]));
            Until(() => Player.IsPlaying && Player.CurrentPlaybackTime > TimeSpan.FromSeconds(2));
            Device.Activity.RunOnUiThread(Player.Stop);
            Until(() => Player.IsIdle);
            // The pause lets the stop settle; the time read afterwards must not move in the next
            // two seconds.
            Thread.Sleep(300);
            var stoppedAt = Player.CurrentPlaybackTime;
            Thread.Sleep(2000);
            Assert.Equal(stoppedAt, Player.CurrentPlaybackTime);

            var clock = Stopwatch.StartNew();
            Device.Activity.RunOnUiThread(() => Player.PlayPlaylist(playlists[1]));
            // The second playlist must be playing within ten seconds of the request.
            Until(() => Player.IsPlaying && Player.CurrentPlaylist == playlists[1]);
            Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), clock.Elapsed.ToString());
        }

        [Fact]
        public void APlaylistShowsEachTrackWhenItsAudioPlaysAndEndsOnceTheLastHasPlayedOut()
        {
            var playlist = App.Api.GetCuratorPlaylists("mara-lind", 1, 15, CancellationToken.None).Result.Data[0];
            // Each track's length is set to four seconds in the server's store, which lasts for
            // the whole run, so the finally block puts the old lengths back.
            var tracks = ServerHost.Store.Playlists[playlist.Id]["tracks"].AsArray().Select(t => ServerHost.Store.Tracks[(long) t]).ToList();
            var lengths = tracks.Select(t => (long) t["length"]).ToList();
            tracks.ForEach(t => t["length"] = 4L);
            try
            {
                var clock = Stopwatch.StartNew();
                var changes = new ConcurrentQueue<(string, TimeSpan)>();
                // Track changes are logged as the new track's id and state changes as the state's
                // name, each with the time elapsed; other properties log null.
                Player.PropertyChanged += (sender, e) => changes.Enqueue((e.PropertyName == "Track" ? Player.Track.Id.ToString() : e.PropertyName == "State" ? Player.State.ToString() : null, clock.Elapsed));
                Device.Activity.RunOnUiThread(() => Player.PlayPlaylist(playlist));
                // Waits until playback has started and the player has gone idle again at the end.
                Until(() => changes.Any(c => c.Item1 == "Playing") && Player.IsIdle);

                // After the first track's audio, four seconds each, the next track's, then the end.
                var seen = changes.Where(c => c.Item1 != null).SkipWhile(c => c.Item1 != "Playing").ToList();
                // Track changes before Playing are skipped, so the first track shows up as
                // Playing, followed by the next two ids and then Idle.
                Assert.Equal(new[] {"Playing", tracks[1]["id"].ToString(), tracks[2]["id"].ToString(), "Idle"}, seen.Select(c => c.Item1));
                // Change i must come 4i s after Playing, allowing 1 s early and 3 s late: for i =
                // 2 that is 7 to 11 s.
                for (var i = 1; i < 4; i++) Assert.InRange((seen[i].Item2 - seen[0].Item2).TotalSeconds, 4 * i - 1, 4 * i + 3);
            }
            finally
            {
                for (var i = 0; i < tracks.Count; i++) tracks[i]["length"] = lengths[i];
            }
        }

        [Fact]
        public void LosingTheAudioFocusStopsAndOnlyATransientLossResumesOnGain()
        {
            Device.Tap("sortableListView", 0);
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);
            // A transient loss stops playback, and the gain that follows resumes it.
            Device.AudioFocus("transient");
            Assert.True(Player.IsIdle);
            Device.AudioFocus("gain");
            Until(() => Player.State == BaseAudioPlayer.PlayerState.Playing);

            // After a permanent loss, a later gain leaves the player idle.
            Device.AudioFocus("loss");
            Device.AudioFocus("gain");
            Assert.True(Player.IsIdle);
        }
    }
}
