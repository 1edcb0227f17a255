/*
 * Plays an MPEG Layer III stream through the playback service. StreamAudio reads the connection
 * into a byte buffer, finds whole frames with MpegFrameLength, passes them to a MediaCodec
 * decoder, and writes the decoder's PCM to an AudioTrack. The track is rebuilt each time the
 * decoder reports a new output format. Each pass of the loop records hardwareAudioBufferSeconds,
 * which the StreamStarted callback uses as the delay before StreamHeard. Stop is posted through
 * the handler, and the codec and track are released in finally.
 */
#region

using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Android.Media;
using IxsaZo.Streaming;
using Java.Nio;

#endregion

namespace IxsaZo.Android.Playback {
    public partial class PlaybackService {
        private const string MpegAudioType = "audio/mpeg";
        /// <summary>
        /// 16-bit PCM, so each sample of each channel takes two bytes; frame counts are byte counts
        /// divided by channels × 2.
        /// </summary>
        private const int BytesPerSample = 2;
        /// <summary>
        /// 10 ms; the codec calls wait at most this long, so cancellation is checked between
        /// attempts.
        /// </summary>
        private const long CodecTimeoutMicroseconds = 10000;

        // Layer III bit rates in kbit/s by the header's index, of MPEG-1 and of MPEG-2 and 2.5; MPEG-1 sample rates by
        // the header's index, halved for MPEG-2 and quartered for MPEG-2.5.
        private static readonly int[] Mpeg1Kbps = {0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320};
        private static readonly int[] Mpeg2Kbps = {0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160};
        private static readonly int[] Mpeg1SampleRates = {44100, 48000, 32000};

        /// <summary>
        ///     Streams until playback is cancelled or the connection completes: the stream's audio is cut into MPEG
        ///     audio frames, decoded by MediaCodec and written as 16-bit PCM into an AudioTrack that holds at most
        ///     MaximumSecondsToBufferIntoAudioTrack. A fade-out lowers the volume to nothing over fadeDuration, and
        ///     while another app may sound over us it is ducked. Between reads it waits on this thread, so StartAudio
        ///     gets the task at once. The player is told of each stream when its audio starts to be heard, after the
        ///     audio the track holds before it; when the connection ends, the track plays out and playback stops.
        /// </summary>
        private async Task StreamAudio() {
            // The token is read once, so this run answers to the cancellation source as it was
            // when the run began.
            CancellationToken token = playbackCancellationTokenSource.Token;
            // Cleared so that a fade asked for during an earlier stream does not carry into this
            // one.
            fadeRequested = false;

            MediaCodec codec = null;
            AudioTrack audioTrack = null;

            try {
                using (var connection = new SeamlessIcecastConnection(this)) {
                    connection.Metadata += ConnectionOnMetadata;
                    connection.Periodic += ConnectionOnPeriodic;
                    connection.Complete += ConnectionComplete;
                    // The delay is however much audio the track held when this stream started, so
                    // StreamHeard comes when its first audio is heard. A run cancelled in the
                    // meantime skips it.
                    connection.StreamStarted += (sender, stream) => handler.PostDelayed(() => {
                        if (!token.IsCancellationRequested) {
                            app.AudioPlayer.StreamHeard(stream);
                        }
                    }, (long) (hardwareAudioBufferSeconds * 1000));
                    connection.Open(token);

                    // input keeps unconsumed bytes at its front between reads, and filled counts
                    // them; a frame split across two reads is completed by the next read.
                    var input = new byte[16384];
                    var pcm = new byte[0];
                    var info = new MediaCodec.BufferInfo();
                    var fadeClock = new Stopwatch();
                    // sampleRate and channels stay 0 until the decoder first reports its output
                    // format.
                    int filled = 0, read, sampleRate = 0, channels = 0;
                    long framesWritten = 0;
                    float volume = 1f;

                    // A read of 0 bytes means the connection is done; the loop ends and the
                    // track's remaining audio plays out below.
                    while ((read = await connection.ReadAsync(input, filled, input.Length - filled, token)) > 0) {
                        filled += read;
                        int offset = 0;

                        // Frame parsing, decoding and writing for each read happen under
                        // onlyStreamOneAtATime, so they don't interleave with other code holding
                        // that lock.
                        lock (onlyStreamOneAtATime) {
                            while (filled - offset >= 4) {
                                int frameLength = MpegFrameLength(input, offset, out int frameSampleRate, out int frameChannels, out int frameKbps);
                                if (frameLength == 0) {
                                    // Not a frame header: the next byte may start one.
                                    offset++;
                                    continue;
                                }

                                // A frame that isn't fully in the buffer yet waits for the next
                                // read; its bytes stay from offset on.
                                if (filled - offset < frameLength) {
                                    break;
                                }

                                connection.Kbps = frameKbps;

                                // The decoder is built from the first valid frame's sample rate
                                // and channel count. Later changes show up as OutputFormatChanged.
                                if (codec == null) {
                                    codec = MediaCodec.CreateDecoderByType(MpegAudioType);
                                    codec.Configure(MediaFormat.CreateAudioFormat(MpegAudioType, frameSampleRate, frameChannels), null, null, MediaCodecConfigFlags.None);
                                    codec.Start();
                                }

                                int inputIndex;
                                // Waits in 10 ms steps for a free input buffer, and throws as soon
                                // as playback is cancelled.
                                do {
                                    token.ThrowIfCancellationRequested();
                                } while ((inputIndex = codec.DequeueInputBuffer(CodecTimeoutMicroseconds)) < 0);

                                ByteBuffer inputBuffer = codec.GetInputBuffer(inputIndex);
                                inputBuffer.Clear();
                                inputBuffer.Put(input, offset, frameLength);
                                // The presentation time is in microseconds, taken from the
                                // connection's current timestamp in milliseconds × 1000.
                                codec.QueueInputBuffer(inputIndex, 0, frameLength, (long) connection.CurrentTimestamp.TotalMilliseconds * 1000, MediaCodecBufferFlags.None);
                                offset += frameLength;

                                int outputIndex;
                                // Drains every output that is ready without waiting, and stops at
                                // TryAgainLater.
                                while ((outputIndex = codec.DequeueOutputBuffer(info, 0)) != (int) MediaCodecInfoState.TryAgainLater) {
                                    if (outputIndex == (int) MediaCodecInfoState.OutputFormatChanged) {
                                        // Each format change replaces the track, releasing the old
                                        // one with its effect session.
                                        if (audioTrack != null) {
                                            CloseAudioEffectSession(audioTrack.AudioSessionId);
                                            audioTrack.Release();
                                        }

                                        sampleRate = codec.OutputFormat.GetInteger(MediaFormat.KeySampleRate);
                                        channels = codec.OutputFormat.GetInteger(MediaFormat.KeyChannelCount);
                                        // The buffer is the buffered seconds as frames × channels
                                        // × 2 bytes; 2 s at 44100 Hz stereo gives 88200 × 2 × 2 =
                                        // 352800 bytes.
                                        audioTrack = new AudioTrack(Stream.Music, sampleRate, channels == 1 ? ChannelOut.Mono : ChannelOut.Stereo, Encoding.Pcm16bit,
                                            (int) (MaximumSecondsToBufferIntoAudioTrack * sampleRate) * channels * BytesPerSample, AudioTrackMode.Stream);
                                        OpenAudioEffectSession(audioTrack.AudioSessionId);
                                        audioTrack.Play();
                                        // Counting restarts for the new track, so the first write
                                        // to it posts SetStatePlaying again. A new track plays at
                                        // full volume, which the volume reset matches.
                                        framesWritten = 0;
                                        volume = 1f;
                                        continue;
                                    }

                                    // Any other negative index is a status code, not a buffer, and
                                    // is skipped.
                                    if (outputIndex < 0) {
                                        continue;
                                    }

                                    if (pcm.Length < info.Size) {
                                        pcm = new byte[info.Size];
                                    }

                                    ByteBuffer outputBuffer = codec.GetOutputBuffer(outputIndex);
                                    outputBuffer.Position(info.Offset);
                                    outputBuffer.Get(pcm, 0, info.Size);
                                    codec.ReleaseOutputBuffer(outputIndex, false);

                                    float wanted = audioFocusState == AudioFocusState.NoFocusCanDuck ? DuckingVolume : 1f;
                                    if (fadeRequested) {
                                        fadeClock.Start();
                                        // The stopwatch starts at the first buffer after the fade
                                        // is asked for (Start on a running one does nothing). The
                                        // volume then falls linearly: with fadeDuration 3, at 1.5
                                        // s the factor is 0.5, and from 3 s on it is 0.
                                        wanted *= Math.Max(0f, 1f - (float) fadeClock.Elapsed.TotalSeconds / fadeDuration);
                                    }

                                    // SetVolume is called only when the wanted volume differs from
                                    // the last one set.
                                    if (wanted != volume) {
                                        volume = wanted;
                                        audioTrack.SetVolume(volume);
                                    }

                                    // Blocks while the track holds as much as it may.
                                    audioTrack.Write(pcm, 0, info.Size);
                                    if (framesWritten == 0) {
                                        handler.Post(SetStatePlaying);
                                    }

                                    // Frames are bytes / (channels × 2). Unplayed seconds are
                                    // written frames minus the playback head, over the rate: 88200
                                    // written, head at 44100, 44100 Hz gives 1 s.
                                    framesWritten += info.Size / (channels * BytesPerSample);
                                    hardwareAudioBufferSeconds = (framesWritten - audioTrack.PlaybackHeadPosition) / (float) sampleRate;
                                }
                            }
                        }

                        // Moves the unconsumed tail to the front; a read ending mid-frame carries
                        // that frame's start to the next read.
                        Buffer.BlockCopy(input, offset, input, 0, filled - offset);
                        filled -= offset;
                    }

                    // Polls every 100 ms until the track has played every frame written; it is
                    // skipped if no track was ever made.
                    while (audioTrack != null && audioTrack.PlaybackHeadPosition < framesWritten) {
                        await Task.Delay(100, token);
                    }

                    // Stop runs on the handler's thread, and not if playback was cancelled while
                    // waiting.
                    handler.Post(() => {
                        if (!token.IsCancellationRequested) {
                            Stop();
                        }
                    });
                }
            }
            catch (OperationCanceledException) {
                // Playback was stopped.
            }
            catch (Exception e) {
                logger.ErrorException("Streaming failed", e);
                // handler may be null here, and then no Stop is posted.
                handler?.Post(Stop);
            }
            finally {
                if (audioTrack != null) {
                    CloseAudioEffectSession(audioTrack.AudioSessionId);
                    audioTrack.Stop();
                    audioTrack.Flush();
                    audioTrack.Release();
                }

                if (codec != null) {
                    codec.Stop();
                    codec.Release();
                }

                // With no track left, no audio is buffered, so later StreamStarted delays start
                // from zero.
                hardwareAudioBufferSeconds = 0;
            }
        }

        // The length of the MPEG audio Layer III frame whose 4-byte header starts at offset, with its sample rate, channel
        // count and bit rate; 0 when no such header is there.
        private static int MpegFrameLength(byte[] data, int offset, out int sampleRate, out int channels, out int kbps) {
            // The four bytes are read big-endian. Bits 21 to 31 must all be set for a sync word.
            int header = data[offset] << 24 | data[offset + 1] << 16 | data[offset + 2] << 8 | data[offset + 3];
            // 3 is MPEG-1, 2 MPEG-2, 0 MPEG-2.5.
            int version = header >> 19 & 3;
            int bitRateIndex = header >> 12 & 15;
            int sampleRateIndex = header >> 10 & 3;
            // The index picks the MPEG-1 rate, shifted down by the version: index 0 gives 44100
            // for MPEG-1, 22050 for MPEG-2, 11025 for MPEG-2.5. Index 3 gives 0, which is rejected
            // below.
            sampleRate = sampleRateIndex < 3 ? Mpeg1SampleRates[sampleRateIndex] >> (version == 3 ? 0 : version == 2 ? 1 : 2) : 0;
            // Channel mode 3 is mono; every other mode decodes to two channels.
            channels = (header >> 6 & 3) == 3 ? 1 : 2;
            kbps = bitRateIndex < 15 ? (version == 3 ? Mpeg1Kbps : Mpeg2Kbps)[bitRateIndex] : 0;

            // Rejects a missing sync, the reserved version 1, any layer other than III (bits 01),
            // the free and invalid bit-rate indexes, and an invalid sample rate.
            if ((header >> 21 & 0x7FF) != 0x7FF || version == 1 || (header >> 17 & 3) != 1 || bitRateIndex == 0 || bitRateIndex == 15 ||
                sampleRate == 0) {
                return 0;
            }

            // Layer III frames hold 1152 samples in MPEG-1 and 576 otherwise, hence 144000 or
            // 72000 × kbps / rate, plus the padding bit. MPEG-1 at 128 kbps and 44100 Hz gives
            // 18432000 / 44100 = 417, or 418 padded.
            return (version == 3 ? 144000 : 72000) * kbps / sampleRate + (header >> 9 & 1);
        }
    }
}
