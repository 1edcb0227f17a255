/*
 * Backs the screen shown when a playlist ends. It reports and toggles whether the member follows
 * that playlist through the app's followed-playlists model, and it restarts the playlist through
 * the app's audio player. Both actions return at once and do their work on a background task.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.Support;

namespace IxsaZo
{
    public class PlaylistEndViewModel
    {
        private readonly Logger logger = LogManager.GetLogger("PlaylistEndViewModel");
        public event PropertyChangedEventHandler PropertyChanged;

        public IxsaZoAPI.Playlist Playlist { get; private set; }
        /// <summary>
        /// Read from the shared model on every access, so it reflects whatever the background
        /// toggle has stored.
        /// </summary>
        public bool IsFollowing => FollowedModel.IsFollowed(Playlist);

        private FollowedItemsModel<IxsaZoAPI.Playlist> FollowedModel => IxsaZoApplication.Instance.FollowedPlaylistsModel;
        private AudioPlayer AudioPlayer => IxsaZoApplication.Instance.AudioPlayer;

        public PlaylistEndViewModel(IxsaZoAPI.Playlist playlist)
        {
            Playlist = playlist;
        }

        public Uri GetPlaylistArtworkUri(int size)
        {
            return Playlist.GetSizedImageUri(size, "default");
        }

        public bool ToggleFollowing()
        {
            // The state is computed before the background work starts, so the caller can show it
            // straight away.
            var newFollowState = !FollowedModel.IsFollowed(Playlist);

            Task.Run(async () => {
                var result = await FollowedModel.ToggleFollowing(Playlist, newFollowState);
                if (result.Status == AsyncOperationStatus.Failure)
                {
                    // On failure the caller has already shown the new state, so raising
                    // IsFollowing makes bound views re-read the model's actual state.
                    logger.ErrorException($"Failed to {(newFollowState ? "follow" : "unfollow")} playlist.", result.Exception);
                    OnPropertyChanged(nameof(IsFollowing));
                }
            });

            // Returned before the server call finishes, so this is the requested state rather than
            // a confirmed one.
            return newFollowState;
        }

        public  void Play()
        {
            // Resetting the player's playlist routine before PlayPlaylist makes playback start the
            // playlist afresh; the call returns before playback begins.
            Task.Run(async () => {
                AudioPlayer.ResetCurrentPlaylistRoutine();
                await AudioPlayer.PlayPlaylist(Playlist);
            });

        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


    }
}
