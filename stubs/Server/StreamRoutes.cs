// Stand-in of the app's backend: the stream sets, each with every channel's stream URI on this server, and the
// channels' streams as an Icecast server sends them.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class StreamRoutes
    {
        private const int MetaInterval = 8192;
        private static readonly int[] Layer3Kbps = {0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320};
        private static int listeners;

        /// <summary>
        /// The streams being sent now.
        /// </summary>
        public static int Listeners => listeners;

        public static void Map(WebApplication app, Store store)
        {
            var sets = store.StreamSets;

            app.MapGet("/streamsets", (HttpRequest request) => Results.Json(ChannelRoutes.Array(sets.Select(set => new JsonObject
            {
                ["id"] = (long) set["id"], ["key"] = (string) set["key"], ["description"] = (string) set["description"],
                ["streamlist"] = new JsonObject
                {
                    ["name"] = (string) set["key"],
                    ["channels"] = ChannelRoutes.Array(store.Channels.Values.Select(c => new JsonObject
                    {
                        ["id"] = (long) c["id"], ["streams"] = new JsonArray($"{request.Scheme}://{request.Host}/streams/{set["key"]}/{c["key"]}")
                    }))
                }
            }))));

            // 401 without a member's api_key; 403 for a premium set to a member with no active subscription.
            app.MapGet("/streams/{set}/{channel}", async (string set, string channel, string api_key, HttpContext context) =>
            {
                var streamSet = sets.FirstOrDefault(s => (string) s["key"] == set);
                var channelJson = store.Channels.Values.FirstOrDefault(c => (string) c["key"] == channel);
                if (streamSet == null || channelJson == null) return MemberRoutes.Error(404, "stream", "No such stream.");
                bool? premium;
                lock (store)
                {
                    premium = store.Members.FirstOrDefault(m => api_key != null && m.ApiKey == api_key)?.Subscriptions.Any(Member.IsActive);
                }
                if (premium == null) return MemberRoutes.Error(401, "api_key", "Unknown API key.");
                if ((bool) streamSet["premium"] && premium == false)
                    return MemberRoutes.Error(403, "api_key", "This stream is for premium members.");
                await Send(context, () => ChannelRoutes.Played(channelJson, store.Tracks).First().Track, (int) streamSet["bitrate"]);
                return Results.Empty;
            });
        }

        /// <summary>
        /// A track's whole audio, as long as the track: MPEG-1 Layer III frames of silence at 64 kbit/s.
        /// </summary>
        public static byte[] Mpeg(long seconds)
        {
            var frame = Frame(64);
            // 48000 samples a second, 1152 a frame.
            var frames = (int) (seconds * 48000 / 1152);
            var audio = new byte[frames * frame.Length];
            for (var i = 0; i < frames; i++) frame.CopyTo(audio, i * frame.Length);
            return audio;
        }

        /// <summary>
        /// A frame of mono silence at 48 kHz: 1152 samples in 144 × bit rate / sample rate bytes, header first, the rest zero.
        /// </summary>
        private static byte[] Frame(int kbps)
        {
            var frame = new byte[3 * kbps];
            new byte[] {0xFF, 0xFB, (byte) (Array.IndexOf(Layer3Kbps, kbps) << 4 | 1 << 2), 0xC0}.CopyTo(frame, 0);
            return frame;
        }

        /// <summary>
        /// Sends MPEG-1 Layer III frames of mono silence at 48 kHz at their bit rate until the client leaves. A client
        /// that asks with Icy-MetaData: 1 gets a metadata block after every MetaInterval bytes of audio: the track
        /// playing now as StreamTitle='Artist - Title' when it has changed, else an empty block.
        /// </summary>
        private static async Task Send(HttpContext context, Func<JsonObject> playing, int kbps)
        {
            var withMetadata = context.Request.Headers["Icy-MetaData"] == "1";
            var response = context.Response;
            response.ContentType = "audio/mpeg";
            response.Headers["icy-br"] = kbps.ToString();
            if (withMetadata) response.Headers["icy-metaint"] = MetaInterval.ToString();
            var frame = Frame(kbps);
            var clock = Stopwatch.StartNew();
            long sent = 0;
            int untilMetadata = MetaInterval, frameOffset = 0;
            string title = null;
            Interlocked.Increment(ref listeners);
            try
            {
                while (true)
                {
                    using var chunk = new MemoryStream();
                    for (var due = (long) (clock.Elapsed.TotalSeconds * kbps * 125) - sent; due > 0;)
                    {
                        var n = (int) Math.Min(Math.Min(due, frame.Length - frameOffset), withMetadata ? untilMetadata : int.MaxValue);
                        chunk.Write(frame, frameOffset, n);
                        (frameOffset, due, sent) = ((frameOffset + n) % frame.Length, due - n, sent + n);
                        if (withMetadata && (untilMetadata -= n) == 0)
                        {
                            untilMetadata = MetaInterval;
                            var track = playing();
                            var now = $"{track["artist"]} - {track["title"]}";
                            var text = now == title ? new byte[0] : Encoding.UTF8.GetBytes($"StreamTitle='{now}';");
                            title = now;
                            var block = new byte[1 + (text.Length + 15) / 16 * 16];
                            block[0] = (byte) (block.Length / 16);
                            text.CopyTo(block, 1);
                            chunk.Write(block);
                        }
                    }
                    await response.Body.WriteAsync(chunk.ToArray(), context.RequestAborted);
                    await response.Body.FlushAsync(context.RequestAborted);
                    await Task.Delay(100, context.RequestAborted);
                }
            }
            catch (Exception e) when (e is OperationCanceledException || e is IOException)
            {
            }
            finally
            {
                Interlocked.Decrement(ref listeners);
            }
        }
    }
}
