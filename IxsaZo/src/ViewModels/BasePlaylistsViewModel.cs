/*
 * Base for screens that list playlists. Subclasses supply the Playlists list and the Loading flag.
 * Following goes through the app's followed-playlists model, and play, pause and "now playing"
 * state go through the app's audio player. The constructor subscribes to the player's changes so
 * that a State change re-raises PlayingPlaylist. Dispose removes that subscription once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Playback;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    public abstract class BasePlaylistsViewModel : IDisposable, INotifyPropertyChanged
    {
        private readonly IxsaZoApplication app;
        private readonly AudioPlayer audioPlayer;

        private bool disposed = false;

        public event PropertyChangedEventHandler PropertyChanged;

        public abstract List<IxsaZoAPI.Playlist> Playlists { get; protected set; }
        public abstract bool Loading { get; protected set; }
        public IxsaZoAPI.Playlist PlayingPlaylist
        {
            get
            {
                // Null whenever the player is not playing, even if it still holds a current
                // playlist.
                if (!audioPlayer.IsPlaying)
                {
                    return null;
                }

                return audioPlayer.CurrentPlaylist;
            }
        }

        protected IxsaZoAPI Api => app.Api;
        private readonly IxsaZo.Logging.Logger logger = IxsaZo.Logging.LogManager.GetLogger("BasePlaylistsViewModel");

        protected BasePlaylistsViewModel(IxsaZoApplication app)
        {
            this.app = app;
            audioPlayer = app.AudioPlayer;
            audioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;
        }

        public async Task<AsyncOperationResult<IxsaZoAPI.Playlist>> Follow(IxsaZoAPI.Playlist playlist)
        {
            return await app.FollowedPlaylistsModel.Follow(playlist);
        }

        public async Task<AsyncOperationResult<IxsaZoAPI.Playlist>> Unfollow(IxsaZoAPI.Playlist playlist)
        {
            return await app.FollowedPlaylistsModel.Unfollow(playlist);
        }

        public bool IsFollowing(IxsaZoAPI.Playlist playlist)
        {
            return app.FollowedPlaylistsModel.IsFollowed(playlist);
        }

        private bool IsInPlayer(IxsaZoAPI.Playlist playlist)
        {
            // True only in playlists mode with matching ids; a null current playlist never
            // matches.
            return audioPlayer.IsInPlaylistsMode && playlist.Id == audioPlayer.CurrentPlaylist?.Id;
        }

        public bool IsPlaying(IxsaZoAPI.Playlist playlist)
        {
            // A playlist that is loaded in the player but idle does not count as playing, so Play
            // may start it again.
            return IsInPlayer(playlist) && !audioPlayer.IsIdle;
        }

        public bool Play(IxsaZoAPI.Playlist playlist)
        {
            if (IsPlaying(playlist))
            {
                logger.Warn("Play called on a playlist that is already playing.");
                return false;
            }

            logger.Info("Requesting playlist playback for playlist \"{0}\" (id {1}).", playlist.Name, playlist.Id);
            // Runs on the thread pool and is not awaited, so true means playback was requested,
            // not that it started.
            Task.Run(async () => {
                audioPlayer.ResetCurrentPlaylistRoutine();
                await audioPlayer.PlayPlaylist(playlist);
            });
            return true;
        }

        public void Pause()
        {
            audioPlayer.Stop();
        }

        public void UpdateAudioPlayerContextIfNeeded()
        {
            // The player receives the list only once loading has finished.
            if (!Loading)
            {
                audioPlayer.PlaylistsContext = Playlists;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes later Dispose calls do nothing.
            if (disposed)
            {
                return;
            }
            disposed = true;

            if (disposing)
            {
                audioPlayer.PropertyChanged -= AudioPlayerOnPropertyChanged;
            }
        }

        private void AudioPlayerOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // Only a State change can change PlayingPlaylist, so other player properties are
                // ignored.
                case nameof(AudioPlayer.State):
                    OnPropertyChanged(nameof(PlayingPlaylist));
                    break;
            }
        }

        [NotifyPropertyChangedInvocator]
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
