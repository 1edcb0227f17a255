/*
 * Drives SeamlessIcecastConnection directly against the streams the backend serves under Start(),
 * with a Provider that hands out a fixed queue of stream URIs and totals the bytes reported as
 * consumed. One test checks that a missing stream is skipped, that inline metadata is cut out of
 * the audio and that Metadata reports the track; the other checks what the Complete event says
 * about a refused stream and about streams without audio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Streaming;
using Xunit;
using static IxsaZo.Tests.ServerHost;

namespace IxsaZo.Tests
{
    /// <summary>The Icecast client against the channels' streams of the backend stand-in.</summary>
    public class StreamingTests
    {
        /// <summary>
        /// Hands out its URIs in the order given, one per request, and always reports WiFi as the
        /// active network.
        /// </summary>
        private sealed class Provider : SeamlessIcecastConnection.IStreamProvider
        {
            private readonly Queue<Uri> uris;
            /// <summary>
            /// Summed with Interlocked.Add so reports arriving together are not lost.
            /// </summary>
            internal long Consumed;

            public Provider(params Uri[] uris)
            {
                this.uris = new Queue<Uri>(uris);
            }

            public IxsaZoApplication.NetworkType ActiveNetworkType => IxsaZoApplication.NetworkType.WiFi;

            /// <summary>
            /// Null once every URI has been handed out.
            /// </summary>
            public Uri NextStreamUri() => uris.Count > 0 ? uris.Dequeue() : null;

            public void DataConsumed(DataUseCounter.UsageType usageType, long amount) => Interlocked.Add(ref Consumed, amount);
        }

        [Fact]
        public async Task AMissingStreamIsFollowedByTheNextWhoseAudioComesWithoutItsMetadata()
        {
            var app = NewApp();
            // The member's API key goes into each stream URI's query; without it the stream is
            // refused, as the next test shows.
            var key = (await app.Api.CreateMemberSession(SeedEmail, SeedPassword, CancellationToken.None)).Member.ApiKey;
            var before = Playing(app, "techno");
            // The first URI names no channel, so the connection has to move on to the second.
            var provider = new Provider(new Uri(Start(), "streams/free/nosuch?api_key=" + key), new Uri(Start(), "streams/free/techno?api_key=" + key));
            using var connection = new SeamlessIcecastConnection(provider);
            var titles = new List<string>();
            connection.Metadata += (sender, e) => titles.Add(e.Track);
            connection.Open(CancellationToken.None);

            var audio = new byte[3 * 8192];
            // ReadAsync may return fewer bytes than asked for, so it is called until all three
            // 8192-byte blocks are filled.
            for (var read = 0; read < audio.Length;) read += await connection.ReadAsync(audio, read, audio.Length - read, CancellationToken.None);
            // Frames of 192 bytes at 64 kbit/s, each with its header: a metadata byte left in would shift the rest.
            for (var i = 0; i < audio.Length; i += 192) Assert.Equal(new byte[] {0xFF, 0xFB, 0x54, 0xC0}, audio.Skip(i).Take(4));
            // The track may change while the stream is read.
            Assert.Contains(titles[0], new[] {before, Playing(app, "techno")});
            // The bytes reported as used exceed the audio handed out, so bytes the connection kept
            // out of the buffer are counted too.
            Assert.True(provider.Consumed > audio.Length);
        }

        [Fact]
        public void ARefusedStreamEndsTheConnectionAtOnceAndThreeStreamsWithoutAudioAskForARestart()
        {
            (bool, bool) Completion(Provider provider)
            {
                // ReadAsync returning 0 marks the end of the connection, and by then Complete has
                // been raised with its reasons.
                using var connection = new SeamlessIcecastConnection(provider);
                SeamlessIcecastConnection.CompletionEventArgs completion = null;
                connection.Complete += (sender, e) => completion = e;
                connection.Open(CancellationToken.None);
                Assert.Equal(0, connection.ReadAsync(new byte[1], 0, 1, CancellationToken.None).Result);
                return (completion.AuthenticationFailure, completion.ShouldRestartPlayback);
            }

            var missing = new Uri(Start(), "streams/free/nosuch");
            // Without a key the stream is refused; the next URI is not asked.
            var refused = new Provider(new Uri(Start(), "streams/free/techno"), missing);
            // The refusal is reported as an authentication failure, not as a reason to restart.
            Assert.Equal((true, false), Completion(refused));
            // The missing URI is still queued, so the connection stopped at the refused stream.
            Assert.Equal(missing, refused.NextStreamUri());
            // Three missing streams in a row end with a request to restart playback and no
            // authentication failure.
            Assert.Equal((false, true), Completion(new Provider(missing, missing, missing)));
        }
    }
}
