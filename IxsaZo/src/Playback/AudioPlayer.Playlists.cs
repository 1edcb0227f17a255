using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo.Playback
{
    /// <summary>
    /// Playlists and tracks on demand: the player goes through the tracks of a playlist's routine,
    /// or through the one track, and Track is the one in the player. Each track's audio is a stream
    /// like a channel's: outside the channels, the streams are the tracks' audio in turn, and Track
    /// moves on when the next one's audio is heard.
    /// </summary>
    public partial class AudioPlayer
    {
        private IxsaZoAPI.RadioRoutine currentPlaylistRoutine;
        private List<IxsaZoAPI.Track> queuedTracks = new List<IxsaZoAPI.Track>();
        private int queuedTrackIndex;
        private int streamedTrackIndex = -1;

        /// <summary>
        /// The playlist last played; it is the one in the player while IsInPlaylistsMode.
        /// </summary>
        public IxsaZoAPI.Playlist CurrentPlaylist { get; private set; }

        /// <summary>
        /// The playlists listed where the member started the current one.
        /// </summary>
        public List<IxsaZoAPI.Playlist> PlaylistsContext { get; set; }

        public bool IsPlaying => State == PlayerState.Playing;

        public bool IsInPlaylistsMode => Context == PlayerContext.Playlist;

        /// <summary>
        /// The audio of the playlist's or on-demand track in the player; null on a channel.
        /// </summary>
        public Uri CurrentTrackStreamUri => Context == PlayerContext.Playlist || Context == PlayerContext.Track ? Track?.GetTrackUri() : null;

        /// <summary>
        /// Tunes in from outside the channel lists.
        /// </summary>
        public void PlayChannel(IxsaZoAPI.Channel channel)
        {
            PlayChannel(channel, ChannelListContext.All, null);
        }

        /// <summary>
        /// The next PlayPlaylist starts a new routine from its first track, even for the same playlist.
        /// </summary>
        public void ResetCurrentPlaylistRoutine()
        {
            currentPlaylistRoutine = null;
        }

        /// <summary>
        /// Plays the playlist: the current routine goes on if it is this playlist's, else the
        /// server's new routine starts at its first track.
        /// </summary>
        public async Task PlayPlaylist(IxsaZoAPI.Playlist playlist)
        {
            if (currentPlaylistRoutine == null || CurrentPlaylist?.Id != playlist.Id)
            {
                var routine = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetPlaylistRoutine(playlist.Id, CancellationToken.None));
                currentPlaylistRoutine = routine;
                Queue(routine.Tracks.Select(t => t.Track));
            }
            CurrentPlaylist = playlist;
            OnPropertyChanged(nameof(CurrentPlaylist));
            PlayQueue(PlayerContext.Playlist);
        }

        public async Task PlayTrack(long trackId)
        {
            var track = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetTrack(trackId, CancellationToken.None));
            currentPlaylistRoutine = null;
            Queue(new[] {track});
            PlayQueue(PlayerContext.Track);
        }

        /// <summary>
        /// Moves Track to the playlist's next track; false after the last one.
        /// </summary>
        public bool MoveToNextPlaylistTrack()
        {
            if (queuedTrackIndex + 1 >= queuedTracks.Count)
            {
                return false;
            }
            queuedTrackIndex++;
            Track = queuedTracks[queuedTrackIndex];
            return true;
        }

        private void Queue(IEnumerable<IxsaZoAPI.Track> tracks)
        {
            queuedTracks = tracks.ToList();
            queuedTrackIndex = -1;
            MoveToNextPlaylistTrack();
        }

        private void PlayQueue(PlayerContext context)
        {
            Stop();
            Context = context;
            OnPropertyChanged(nameof(Context));
            State = PlayerState.Buffering;
            Play();
        }

        /// <summary>
        /// The audio of a stream begins to be heard: outside the channels, a stream other than the
        /// track in the player's is the next track's.
        /// </summary>
        internal void StreamHeard(Uri stream)
        {
            if (CurrentTrackStreamUri != null && stream != CurrentTrackStreamUri)
            {
                MoveToNextPlaylistTrack();
            }
        }

        /// <summary>
        /// The audio of the track in the player; asked again after it was streamed (its audio ended or
        /// dropped), the next track's. After the last track, null: nothing more to play.
        /// </summary>
        private Uri NextTrackStreamUri()
        {
            streamedTrackIndex = streamedTrackIndex < 0 ? queuedTrackIndex : streamedTrackIndex + 1;
            return streamedTrackIndex < queuedTracks.Count ? queuedTracks[streamedTrackIndex].GetTrackUri() : null;
        }
    }
}
