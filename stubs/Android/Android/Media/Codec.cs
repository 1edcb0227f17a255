// Stand-in of Android's media codecs and audio output: an MPEG audio decoder (the served NLayer package decodes, one
// whole frame an input buffer, into 16-bit PCM) and an AudioTrack that plays what is written at its sample rate.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Java.Nio;
using NLayer;

namespace Android.Media
{
    public enum MediaCodecInfoState { OutputBuffersChanged = -3, OutputFormatChanged = -2, TryAgainLater = -1 }
    [Flags] public enum MediaCodecBufferFlags { None = 0, EndOfStream = 4 }
    [Flags] public enum MediaCodecConfigFlags { None = 0, Encode = 1 }
    public enum ChannelOut { Mono = 4, Stereo = 12 }
    public enum Encoding { Pcm16bit = 2 }
    public enum AudioTrackMode { Static = 0, Stream = 1 }

    public sealed class MediaCrypto : Java.Lang.Object { }

    public sealed class MediaFormat : Java.Lang.Object
    {
        public const string KeyMime = "mime", KeySampleRate = "sample-rate", KeyChannelCount = "channel-count";
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static MediaFormat CreateAudioFormat(string mime, int sampleRate, int channelCount)
        {
            var f = new MediaFormat();
            f.values[KeyMime] = mime;
            f.values[KeySampleRate] = sampleRate;
            f.values[KeyChannelCount] = channelCount;
            return f;
        }

        public int GetInteger(string name) => (int)values[name];
    }

    public sealed class MediaCodec : Java.Lang.Object
    {
        internal const string MpegType = "audio/mpeg";
        readonly MpegFrameDecoder decoder = new MpegFrameDecoder();
        readonly ByteBuffer input = ByteBuffer.Allocate(4096);
        readonly Queue<byte[]> decoded = new Queue<byte[]>();
        readonly float[] samples = new float[2 * 1152];
        ByteBuffer output;
        bool formatChanged;

        MediaCodec() { }

        public MediaFormat OutputFormat { get; private set; }

        public static MediaCodec CreateDecoderByType(string type) => type == MpegType ? new MediaCodec() : throw new Java.IO.IOException("No decoder for " + type);

        /// <summary>
        /// Configure, Start, Stop and Release do nothing here, so the codec decodes without being
        /// configured or started and still works after Release, whereas Android's MediaCodec throws
        /// IllegalStateException in those states.
        /// </summary>
        public void Configure(MediaFormat format, Views.Surface surface, MediaCrypto crypto, MediaCodecConfigFlags flags) { }
        public void Start() { }
        public void Stop() { }
        public void Release() { }

        // One input buffer: it is decoded as soon as it is queued, so it is always free again.
        public int DequeueInputBuffer(long timeoutUs) => 0;
        public ByteBuffer GetInputBuffer(int index) => input.Clear();

        public void QueueInputBuffer(int index, int offset, int size, long presentationTimeUs, MediaCodecBufferFlags flags)
        {
            // An empty buffer is dropped, so an input marked EndOfStream never yields an output
            // buffer with that flag, as Android's codec would give.
            if (size == 0) return;
            var frame = new Frame(input.Array.AsSpan(offset, size).ToArray());
            var channels = frame.ChannelMode == MpegChannelMode.Mono ? 1 : 2;
            int count;
            try
            {
                count = decoder.DecodeFrame(frame, samples, 0);
            }
            catch (Exception)
            {
                // A frame NLayer can't decode (cut short by the next stream's bytes, or its bit reservoir in the other
                // stream) gives one frame of silence, as a phone's decoder does, and the next frame decodes on.
                count = frame.SampleCount * channels;
                Array.Clear(samples, 0, count);
            }
            var pcm = new byte[2 * count];
            for (var i = 0; i < count; i++)
                BitConverter.TryWriteBytes(pcm.AsSpan(2 * i), (short)Math.Clamp(samples[i] * short.MaxValue, short.MinValue, short.MaxValue));
            decoded.Enqueue(pcm);
            if (OutputFormat != null) return;
            OutputFormat = MediaFormat.CreateAudioFormat("audio/raw", frame.SampleRate, channels);
            formatChanged = true;
        }

        public int DequeueOutputBuffer(BufferInfo info, long timeoutUs)
        {
            if (formatChanged)
            {
                formatChanged = false;
                return (int)MediaCodecInfoState.OutputFormatChanged;
            }
            // Only one output buffer is out at a time: until it is released this says
            // TryAgainLater, where Android's codec may hand out several.
            if (output != null || decoded.Count == 0) return (int)MediaCodecInfoState.TryAgainLater;
            output = ByteBuffer.Wrap(decoded.Dequeue());
            // Each output buffer reports time 0 and no flags, unlike Android, which carries the
            // queued presentation time over.
            info.Set(0, output.Remaining(), 0, MediaCodecBufferFlags.None);
            return 0;
        }

        public ByteBuffer GetOutputBuffer(int index) => output;
        public void ReleaseOutputBuffer(int index, bool render) => output = null;

        public sealed class BufferInfo : Java.Lang.Object
        {
            public int Offset, Size;
            public long PresentationTimeUs;
            public MediaCodecBufferFlags Flags;

            public void Set(int newOffset, int newSize, long newTimeUs, MediaCodecBufferFlags newFlags)
            {
                Offset = newOffset;
                Size = newSize;
                PresentationTimeUs = newTimeUs;
                Flags = newFlags;
            }
        }

        // An MPEG audio frame as NLayer reads it: the fields of its 4-byte header, then its bits after the header and CRC.
        sealed class Frame : IMpegFrame
        {
            static readonly int[][] Kbps =
            {
                new[] { 32, 64, 96, 128, 160, 192, 224, 256, 288, 320, 352, 384, 416, 448 }, new[] { 32, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 384 },
                new[] { 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 }, new[] { 32, 48, 56, 64, 80, 96, 112, 128, 144, 160, 176, 192, 224, 256 },
                new[] { 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 }
            };
            readonly byte[] data;
            int bit;

            internal Frame(byte[] data)
            {
                this.data = data;
                Reset();
            }

            int Header(int shift, int mask) => (data[1] << 16 | data[2] << 8 | data[3]) >> shift & mask;

            public MpegVersion Version => Header(19, 3) switch { 3 => MpegVersion.Version1, 2 => MpegVersion.Version2, 0 => MpegVersion.Version25, _ => MpegVersion.Unknown };
            public MpegLayer Layer => (MpegLayer)(4 - Header(17, 3));
            public bool HasCrc => Header(16, 1) == 0;
            public int BitRateIndex => Header(12, 15);
            public int SampleRateIndex => Header(10, 3);
            public MpegChannelMode ChannelMode => (MpegChannelMode)Header(6, 3);
            public int ChannelModeExtension => Header(4, 3);
            public bool IsCopyrighted => Header(3, 1) == 1;
            public int SampleRate => new[] { 44100, 48000, 32000 }[SampleRateIndex] >> (Version == MpegVersion.Version1 ? 0 : Version == MpegVersion.Version2 ? 1 : 2);
            public int BitRate => 1000 * Kbps[Version == MpegVersion.Version1 ? (int)Layer - 1 : Layer == MpegLayer.LayerI ? 3 : 4][BitRateIndex - 1];
            public int SampleCount => Layer == MpegLayer.LayerI ? 384 : Layer == MpegLayer.LayerIII && Version != MpegVersion.Version1 ? 576 : 1152;
            public int FrameLength => data.Length;
            public bool IsCorrupted => false;
            public void Reset() => bit = 8 * (HasCrc ? 6 : 4);

            public int ReadBits(int bitCount)
            {
                var value = 0;
                for (var i = 0; i < bitCount; i++, bit++) value = value << 1 | (bit / 8 < data.Length ? data[bit / 8] >> 7 - bit % 8 & 1 : 0);
                return value;
            }
        }
    }

    // Plays in real time: what is written waits in a buffer of the size given and leaves it at the sample rate while
    // playing; a write blocks while the buffer is full.
    public class AudioTrack : Java.Lang.Object
    {
        static int sessions;
        readonly int frameBytes, sampleRate, capacity;
        long written, mark = Stopwatch.GetTimestamp();
        double head;
        bool playing;

        public AudioTrack(Stream streamType, int sampleRateInHz, ChannelOut channelConfig, Encoding audioFormat, int bufferSizeInBytes, AudioTrackMode mode)
        {
            sampleRate = sampleRateInHz;
            frameBytes = channelConfig == ChannelOut.Stereo ? 4 : 2;
            capacity = bufferSizeInBytes / frameBytes;
            AudioSessionId = Interlocked.Increment(ref sessions);
        }

        public int AudioSessionId { get; }

        public int PlaybackHeadPosition
        {
            get { lock (this) return (int)Advance(); }
        }

        double Advance()
        {
            var now = Stopwatch.GetTimestamp();
            if (playing) head = Math.Min(written, head + (double)(now - mark) / Stopwatch.Frequency * sampleRate);
            mark = now;
            return head;
        }

        public void Play()
        {
            lock (this) { Advance(); playing = true; }
        }

        public void Stop()
        {
            lock (this) { Advance(); playing = false; }
        }

        public void Flush()
        {
            // Flush drops unplayed frames in any state, while Android's flush does nothing unless
            // the track is stopped or paused.
            lock (this) written = (long)head;
        }

        public void Release() => Stop();

        // The stand-in plays no sound: any volume is taken.
        public int SetVolume(float gain) => 0;

        public int Write(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            // The bytes are never read: only sizeInBytes counts, in whole frames, and a remainder
            // smaller than a frame is counted as written.
            long left = sizeInBytes / frameBytes;
            while (true)
            {
                lock (this)
                {
                    var n = Math.Min(left, capacity - (written - (long)Advance()));
                    written += n;
                    left -= n;
                    if (left == 0 || !playing) return sizeInBytes - (int)left * frameBytes;
                }
                Thread.Sleep(5);
            }
        }
    }
}

namespace Android.Views
{
    public class Surface : Java.Lang.Object { }
}
