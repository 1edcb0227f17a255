using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using IxsaZo.Logging;
using ModernHttpClient;

namespace IxsaZo.Streaming
{
    /// <summary>
    /// An Icecast stream, heard through ReadAsync. Each stream URI that the provider gives is asked with Icy-MetaData: 1; its
    /// audio is split from the icy-metaint metadata blocks, and each new StreamTitle is raised as Metadata once the
    /// audio before it has been read, as is StreamStarted where each stream's audio begins. When a stream ends or drops,
    /// the next URI follows at once, with the audio received so far still to be read; when the provider has none, the
    /// connection ends once that audio has been read. Complete ends the connection when a stream is refused (401, 403:
    /// an authentication failure) or when MaximumAttempts in a row bring no audio (the playback should restart).
    /// </summary>
    public class SeamlessIcecastConnection : IDisposable
    {
        private const int MaximumAttempts = 3;
        private const int DefaultKbps = 128;
        private const string TitleStart = "StreamTitle='";
        private static readonly TimeSpan RetryDelay = TimeSpan.FromSeconds(1);
        private static readonly TimeSpan PeriodicInterval = TimeSpan.FromSeconds(1);

        private readonly Logger logger = LogManager.GetLogger(nameof(SeamlessIcecastConnection));
        private readonly IStreamProvider provider;
        private readonly HttpClient httpClient = new HttpClient(new NativeMessageHandler());
        private readonly CancellationTokenSource closing = new CancellationTokenSource();
        // Audio (byte[]), titles (string) and the start of each stream (its Uri) in stream order.
        private readonly Channel<object> received = Channel.CreateBounded<object>(64);
        private readonly Stopwatch sincePeriodic = Stopwatch.StartNew();
        private byte[] audio;
        private int audioOffset, bytesPerSecond = DefaultKbps * 125;
        private long bufferedBytes, readBytes;
        private bool heard;
        private string title;

        public SeamlessIcecastConnection(IStreamProvider provider)
        {
            this.provider = provider;
        }

        public interface IStreamProvider
        {
            IxsaZoApplication.NetworkType ActiveNetworkType { get; }

            /// <summary>
            /// The stream to ask next; null when there is nothing more to play.
            /// </summary>
            Uri NextStreamUri();

            void DataConsumed(DataUseCounter.UsageType usageType, long amount);
        }

        /// <summary>
        /// Raised in ReadAsync, like Periodic (about once a second).
        /// </summary>
        public event EventHandler<MetadataEventArgs> Metadata;

        public event EventHandler Periodic;

        /// <summary>
        /// Raised in ReadAsync, like Metadata, where the audio of the stream asked with this URI begins.
        /// </summary>
        internal event EventHandler<Uri> StreamStarted;

        /// <summary>
        /// Raised on a background thread; then ReadAsync gives the audio received and ends with 0. Not raised when the
        /// connection is cancelled or disposed.
        /// </summary>
        public event EventHandler<CompletionEventArgs> Complete;

        /// <summary>
        /// The time of the audio read so far.
        /// </summary>
        public TimeSpan CurrentTimestamp => TimeSpan.FromSeconds((double) Interlocked.Read(ref readBytes) / bytesPerSecond);

        /// <summary>
        /// The time of the audio received and not read yet.
        /// </summary>
        public TimeSpan BufferedDuration => TimeSpan.FromSeconds((double) Interlocked.Read(ref bufferedBytes) / bytesPerSecond);

        /// <summary>
        /// The bit rate of the audio read, as its frames give it; before that, the stream's icy-br header or DefaultKbps.
        /// </summary>
        internal int Kbps
        {
            set => bytesPerSecond = value * 125;
        }

        /// <summary>
        /// Starts receiving, until the token is cancelled or the connection is disposed.
        /// </summary>
        public void Open(CancellationToken token)
        {
            _ = Receive(CancellationTokenSource.CreateLinkedTokenSource(token, closing.Token).Token);
        }

        /// <summary>
        /// Waits for audio and copies up to count bytes of it; 0 when the connection has completed.
        /// </summary>
        public async Task<int> ReadAsync(byte[] buffer, int offset, int count, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            while (audio == null || audioOffset == audio.Length)
            {
                if (!received.Reader.TryRead(out var item))
                {
                    if (!await received.Reader.WaitToReadAsync(token))
                    {
                        return 0;
                    }
                }
                else if (item is string streamTitle)
                {
                    Metadata?.Invoke(this, new MetadataEventArgs(streamTitle));
                }
                else if (item is Uri stream)
                {
                    StreamStarted?.Invoke(this, stream);
                }
                else
                {
                    audio = (byte[]) item;
                    audioOffset = 0;
                }
            }
            var n = Math.Min(count, audio.Length - audioOffset);
            Array.Copy(audio, audioOffset, buffer, offset, n);
            audioOffset += n;
            Interlocked.Add(ref readBytes, n);
            Interlocked.Add(ref bufferedBytes, -n);
            if (sincePeriodic.Elapsed >= PeriodicInterval)
            {
                sincePeriodic.Restart();
                Periodic?.Invoke(this, EventArgs.Empty);
            }
            return n;
        }

        public void Dispose()
        {
            closing.Cancel();
            httpClient.Dispose();
        }

        private async Task Receive(CancellationToken token)
        {
            CompletionEventArgs completion = null;
            try
            {
                for (var failures = 0; completion == null;)
                {
                    Uri uri = null;
                    heard = false;
                    try
                    {
                        uri = provider.NextStreamUri();
                        if (uri == null)
                        {
                            break;
                        }
                        using var request = new HttpRequestMessage(HttpMethod.Get, uri);
                        request.Headers.Add("Icy-MetaData", "1");
                        using var response = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
                        if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            completion = new CompletionEventArgs(true, false);
                            break;
                        }
                        response.EnsureSuccessStatusCode();
                        bytesPerSecond = Header(response, "icy-br") * 125 ?? bytesPerSecond;
                        await received.Writer.WriteAsync(uri, token).ConfigureAwait(false);
                        await Demux(await response.Content.ReadAsStreamAsync(token).ConfigureAwait(false), Header(response, "icy-metaint") ?? 0, token).ConfigureAwait(false);
                        logger.Info("Stream {0} ended", uri);
                    }
                    catch (Exception e) when (!token.IsCancellationRequested)
                    {
                        logger.WarnException($"Stream {uri} failed", e);
                    }
                    failures = heard ? 0 : failures + 1;
                    if (failures == MaximumAttempts)
                    {
                        completion = new CompletionEventArgs(false, true);
                    }
                    else if (!heard)
                    {
                        await Task.Delay(RetryDelay, token).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception) when (token.IsCancellationRequested)
            {
            }
            try
            {
                if (completion != null)
                {
                    Complete?.Invoke(this, completion);
                }
            }
            finally
            {
                received.Writer.TryComplete();
            }
        }

        /// <summary>
        /// Queues the stream's audio and each title that differs from the last, until the stream ends.
        /// </summary>
        private async Task Demux(Stream stream, int metaInterval, CancellationToken token)
        {
            var buffer = new byte[8192];
            for (var untilMetadata = metaInterval;;)
            {
                var n = await stream.ReadAsync(buffer, 0, metaInterval > 0 ? Math.Min(buffer.Length, untilMetadata) : buffer.Length, token).ConfigureAwait(false);
                if (n == 0)
                {
                    return;
                }
                heard = true;
                Consumed(n);
                Interlocked.Add(ref bufferedBytes, n);
                await received.Writer.WriteAsync(buffer.Take(n).ToArray(), token).ConfigureAwait(false);
                if (metaInterval == 0 || (untilMetadata -= n) > 0)
                {
                    continue;
                }
                untilMetadata = metaInterval;
                await stream.ReadExactlyAsync(buffer, 0, 1, token).ConfigureAwait(false);
                var length = buffer[0] * 16;
                await stream.ReadExactlyAsync(buffer, 0, length, token).ConfigureAwait(false);
                Consumed(1 + length);
                var text = Encoding.UTF8.GetString(buffer, 0, length);
                var start = text.IndexOf(TitleStart, StringComparison.Ordinal) + TitleStart.Length;
                var end = start < TitleStart.Length ? -1 : text.IndexOf("';", start, StringComparison.Ordinal);
                if (end >= 0 && text.Substring(start, end - start) != title)
                {
                    title = text.Substring(start, end - start);
                    await received.Writer.WriteAsync(title, token).ConfigureAwait(false);
                }
            }
        }

        private void Consumed(long amount)
        {
            var usageType = provider.ActiveNetworkType == IxsaZoApplication.NetworkType.Cellular ? DataUseCounter.UsageType.Cellular : DataUseCounter.UsageType.WiFi;
            provider.DataConsumed(usageType, amount);
        }

        private static int? Header(HttpResponseMessage response, string name)
        {
            return response.Headers.TryGetValues(name, out var values) && int.TryParse(values.First(), out var value) ? value : (int?) null;
        }

        public class MetadataEventArgs : EventArgs
        {
            public MetadataEventArgs(string track)
            {
                Track = track;
            }

            /// <summary>
            /// The stream's title: "Artist - Title".
            /// </summary>
            public string Track { get; }
        }

        public class CompletionEventArgs : EventArgs
        {
            public CompletionEventArgs(bool authenticationFailure, bool shouldRestartPlayback)
            {
                AuthenticationFailure = authenticationFailure;
                ShouldRestartPlayback = shouldRestartPlayback;
            }

            public bool AuthenticationFailure { get; }

            public bool ShouldRestartPlayback { get; }
        }
    }
}
