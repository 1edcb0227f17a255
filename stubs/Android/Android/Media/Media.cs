// Stand-in of Android.Media: audio focus (always granted), media session and remote control state, metadata, codecs, EXIF.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;

namespace Android.Media
{
    public enum AudioFocus { LossTransientCanDuck = -3, LossTransient = -2, Loss = -1, Gain = 1 }
    public enum AudioFocusRequest { Failed = 0, Granted = 1 }
    public enum Stream { Music = 3 }

    public class AudioManager : Java.Lang.Object
    {
        public const string ActionAudioBecomingNoisy = "android.media.AUDIO_BECOMING_NOISY";

        // The holder of the focus, which the device program's focus command tells of changes.
        internal IOnAudioFocusChangeListener Holder;

        // The device plays nothing else, so focus is always granted.
        public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint)
        {
            Holder = l;
            return AudioFocusRequest.Granted;
        }

        public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener l)
        {
            if (Holder == l) Holder = null;
            return AudioFocusRequest.Granted;
        }
        /// <summary>
        /// These four register nothing, so no media button or remote control client is reached
        /// through this manager.
        /// </summary>
        public void RegisterMediaButtonEventReceiver(ComponentName eventReceiver) { }
        public void UnregisterMediaButtonEventReceiver(ComponentName eventReceiver) { }
        public void RegisterRemoteControlClient(RemoteControlClient rcClient) { }
        public void UnregisterRemoteControlClient(RemoteControlClient rcClient) { }

        public interface IOnAudioFocusChangeListener
        {
            void OnAudioFocusChange(AudioFocus focusChange);
        }
    }

    [Flags]
    public enum RemoteControlFlags { Previous = 1, Rewind = 2, Play = 4, PlayPause = 8, Pause = 16, Stop = 32, FastForward = 64, Next = 128 }
    public enum RemoteControlPlayState { Stopped = 1, Paused = 2, Playing = 3, Buffering = 8 }
    public enum MetadataKey { Artist = 2, Title = 7 }
    public enum BitmapKey { Artwork = 100 }

    public class RemoteControlClient : Java.Lang.Object
    {
        public RemoteControlClient(PendingIntent mediaButtonIntent) { }
        /// <summary>
        /// The editor keeps nothing: what is put and applied reaches no lock screen or remote
        /// display, unlike on Android.
        /// </summary>
        public MetadataEditor EditMetadata(bool startEmpty) => new MetadataEditor();
        public void SetPlaybackState(RemoteControlPlayState state) { }
        public void SetTransportControlFlags(RemoteControlFlags transportControlFlags) { }

        public class MetadataEditor : Java.Lang.Object
        {
            public MetadataEditor PutString(MetadataKey key, string value) => this;
            public MetadataEditor PutBitmap(BitmapKey key, Bitmap bitmap) => this;
            public void Apply() { }
        }
    }

    public class MediaMetadata : Java.Lang.Object
    {
        public const string MetadataKeyTitle = "android.media.metadata.TITLE", MetadataKeyArtist = "android.media.metadata.ARTIST",
            MetadataKeyArt = "android.media.metadata.ART", MetadataKeyDuration = "android.media.metadata.DURATION";

        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public class Builder : Java.Lang.Object
        {
            readonly MediaMetadata m = new MediaMetadata();
            public Builder() { }
            public Builder(MediaMetadata source) { foreach (var kv in source.Values) m.Values[kv.Key] = kv.Value; }
            public Builder PutString(string key, string value) { m.Values[key] = value; return this; }
            public Builder PutBitmap(string key, Bitmap value) { m.Values[key] = value; return this; }
            public Builder PutLong(string key, long value) { m.Values[key] = value; return this; }
            public MediaMetadata Build() => m;
        }
    }

    // The stand-in device has one codec: MediaCodec's MPEG audio decoder.
    public static class MediaCodecList
    {
        public static int CodecCount => 1;
        public static MediaCodecInfo GetCodecInfoAt(int index) => index == 0 ? new MediaCodecInfo() : throw new ArgumentOutOfRangeException(nameof(index));
    }

    public sealed class MediaCodecInfo : Java.Lang.Object
    {
        public string Name => "standin.mpeg.decoder";
        public bool IsEncoder => false;
        public string[] GetSupportedTypes() => new[] { MediaCodec.MpegType };
    }

    public enum Orientation { Normal = 1, Rotate180 = 3, Rotate90 = 6, Rotate270 = 8 }

    // Pictures here carry no EXIF data, so each reads as the default.
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        public ExifInterface(string filename) { }
        public int GetAttributeInt(string tag, int defaultValue) => defaultValue;
    }
}

namespace Android.Media.Audiofx
{
    public class AudioEffect : Java.Lang.Object
    {
        public const string ExtraAudioSession = "android.media.extra.AUDIO_SESSION", ExtraPackageName = "android.media.extra.PACKAGE_NAME";
    }
}

namespace Android.Media.Session
{
    [Flags]
    public enum MediaSessionFlags { HandlesMediaButtons = 1, HandlesTransportControls = 2 }
    public enum PlaybackStateCode { None = 0, Stopped = 1, Paused = 2, Playing = 3, Buffering = 6 }

    public sealed class MediaSession : Java.Lang.Object
    {
        /// <summary>
        /// The session keeps no callback, flags, metadata or state, so it never calls the callback,
        /// where Android's session calls it for transport controls and media buttons.
        /// </summary>
        public MediaSession(Context context, string tag) { }
        public bool Active { get; set; }
        public Token SessionToken { get; } = new Token();
        public void SetCallback(Callback callback) { }
        public void SetFlags(MediaSessionFlags flags) { }
        public void SetMediaButtonReceiver(PendingIntent mbr) { }
        public void SetMetadata(MediaMetadata metadata) { }
        public void SetPlaybackState(PlaybackState state) { }
        public void Release() { }

        public sealed class Token : Java.Lang.Object { }

        public abstract class Callback : Java.Lang.Object
        {
            public virtual void OnPlay() { }
            public virtual void OnPause() { }
            public virtual void OnStop() { }
            public virtual void OnSkipToNext() { }
            public virtual void OnSkipToPrevious() { }
            public virtual void OnFastForward() { }
            public virtual void OnRewind() { }
            public virtual bool OnMediaButtonEvent(Intent mediaButtonIntent) => false;
        }
    }

    public sealed class PlaybackState : Java.Lang.Object
    {
        public const long ActionPause = 2, ActionPlay = 4, ActionSkipToPrevious = 16, ActionSkipToNext = 32;

        public sealed class Builder : Java.Lang.Object
        {
            public Builder SetActions(long actions) => this;
            /// <summary>
            /// The builder ignores its actions and state, so every PlaybackState built carries none
            /// of them.
            /// </summary>
            public Builder SetState(PlaybackStateCode state, long position, float playbackSpeed) => this;
            public PlaybackState Build() => new PlaybackState();
        }
    }
}
