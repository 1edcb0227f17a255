/*
 * Loads a curator's details and pages through that curator's playlists for a detail screen. One
 * constructor takes an already loaded curator and starts the first page. The other fetches the
 * curator by slug, then starts the first page and completes any tasks handed out by
 * LoadingOfCuratorDetails. Pages of 15 are fetched through an endless scrolling list that can
 * append the next page or prepend the previous one, with DataStartedLoading and
 * DataFinishedLoading raised around each fetch. The Loading and LoadingDetails flags turn away a
 * new fetch of the same kind while one is in progress, and Dispose cancels pending requests.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    public class CuratorDetailViewModel : BasePlaylistsViewModel, IDataLoader<IxsaZoAPI.Playlist>
    {
        private const int PlaylistsPerPage = 15;

        public string CuratorImageUrlString => curator?.DefaultImageUrlString;

        private readonly Logger logger = LogManager.GetLogger("CuratorDetailViewModel");
        private IxsaZoAPI.Curator curator;

        /// <summary>
        /// Holds the pending tasks from LoadingOfCuratorDetails, which LoadCurator completes,
        /// cancels or fails and then clears in its finally block; every access happens under a lock
        /// on this list.
        /// </summary>
        private readonly List<TaskCompletionSource<bool>> loadingCompletionAwaiters =
            new List<TaskCompletionSource<bool>>();

        private bool loadingDetails;
        private bool loading;
        private bool loadingPrepend;
        private bool disposed;

        /// <summary>
        /// Replaced before each playlist page fetch and cancelled on dispose; LoadCurator uses the
        /// instance that is current when it starts.
        /// </summary>
        private CancellationTokenSource lifecycleCts = new CancellationTokenSource();
        private EndlessScrollingList<IxsaZoAPI.Playlist> playlistsEsl = new EndlessScrollingList<IxsaZoAPI.Playlist>(1);

        public CuratorDetailViewModel(IxsaZoApplication app, IxsaZoAPI.Curator curator) : base(app)
        {
            // A null curator is only logged; the playlist load started below then returns early
            // with a warning.
            if (curator == null)
            {
                logger.Error("ctor(app, curator): Null curator supplied. Won't be able to supply any data.");
            }
            this.curator = curator;
            Task.Run(async () => await LoadPlaylistsPage(true));
        }

        public CuratorDetailViewModel(IxsaZoApplication app, string curatorSlug) : base(app)
        {
            // The slug constructor leaves curator null until LoadCurator finishes, so callers can
            // await LoadingOfCuratorDetails first.
            Task.Run(async () => await LoadCurator(curatorSlug));
        }

        public event EventHandler<DataLoadEventArgs> DataFinishedLoading;

        public event EventHandler<DataLoadEventArgs> DataStartedLoading;

        public override bool Loading
        {
            get { return loading; }
            protected set
            {
                if (loading == value)
                {
                    return;
                }
                loading = value;
                OnPropertyChanged();
            }
        }

        public bool IsLoadingDataToPrepend
        {
            get { return loadingPrepend; }
            private set
            {
                if (loadingPrepend == value)
                {
                    return;
                }
                loadingPrepend = value;
                OnPropertyChanged();
            }
        }

        public int ItemCount => playlistsEsl.ItemCount;

        public bool LoadingDetails
        {
            get { return loadingDetails; }
            private set
            {
                if (value == loadingDetails)
                {
                    return;
                }
                loadingDetails = value;
                OnPropertyChanged();
            }
        }

        public override List<IxsaZoAPI.Playlist> Playlists
        {
            get { return playlistsEsl.Data; }
            // Assignments are ignored, and the getter always reads from playlistsEsl.
            protected set
            {
            }
        }

        public string Name => curator?.Name;

        public long? PlaylistCount => curator?.PlaylistsCount;

        public long? PlayCount => curator?.PlayCount;

        public string Bio => curator?.Bio;

        public bool? IsStaff => curator?.Official;

        public Uri UriToShare => curator?.ShareUri;

        /// <summary>
        /// Asks the paging list only about the next direction, never the previous one.
        /// </summary>
        public bool HasNextPage => playlistsEsl.HasAnotherPage(false);

        public int GetIndexOnPageOf(IxsaZoAPI.Playlist item)
        {
            return playlistsEsl.GetIndexOnPageOf(item);
        }

        public int GetPageOf(IxsaZoAPI.Playlist item)
        {
            return playlistsEsl.GetPageOf(item);
        }

        public Task<bool> LoadingOfCuratorDetails()
        {
            // Under the lock that LoadCurator completes the awaiters under, so none is added after
            // they are completed.
            lock (loadingCompletionAwaiters)
            {
                // With a curator already set, a task completed with true is returned instead of
                // registering an awaiter.
                if (curator != null)
                {
                    var completionSource = new TaskCompletionSource<bool>();
                    completionSource.SetResult(true);
                    return completionSource.Task;
                }
                var completionAwaiter = new TaskCompletionSource<bool>();
                loadingCompletionAwaiters.Add(completionAwaiter);
                return completionAwaiter.Task;
            }
        }

        public async Task LoadPlaylistsPage(bool reset = false, bool previous = false)
        {
            // Requires a loaded curator; before LoadCurator succeeds, this only logs a warning.
            if (curator == null)
            {
                logger.Warn("Tried to load playlists before curator was loaded.");
                return;
            }

            // If we need to reset, clear the list
            if (reset)
            {
                // Reset runs before the page check, so a reset call with no further page still
                // empties the list.
                playlistsEsl.Reset();
                OnPropertyChanged(nameof(Playlists));
            }

            // We are already at the last page. Bail.
            if (!playlistsEsl.HasAnotherPage(previous))
            {
                logger.Warn($"{nameof(LoadPlaylistsPage)}(reset: {reset}, previous: {previous}):" +
                            $" No {(previous ? "previous" : "next")}" +
                            " page to load, aborting.");
                return;
            }

            // Only one page fetch runs at a time; a call made while Loading is true returns
            // without fetching.
            if (Loading)
            {
                return;
            }

            IsLoadingDataToPrepend = previous;
            Loading = true;
            DataStartedLoading?.Invoke(this, new DataLoadEventArgs(previous));
            // The page number is read after the HasAnotherPage check for the same direction.
            var page = previous ? playlistsEsl.PreviousPage.Value : playlistsEsl.NextPage.Value;

            // The token source is disposed and replaced for each fetch, so Dispose cancels only
            // the newest request.
            lifecycleCts?.Dispose();
            lifecycleCts = new CancellationTokenSource();

            try
            {
                var results = await BackgroundableOperation.Perform(
                    async token => await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(
                        () => Api.GetCuratorPlaylists(curator.Slug, page, PlaylistsPerPage, token)),
                    lifecycleCts.Token);

                logger.Info(
                    "Retrieved {0} playlists for curator \"{1}\". Page: {2} of {3}",
                    results.Data.Count, curator.Slug, results.CurrentPage, results.TotalPages);

                // Previous pages go to the front and next pages to the end, matching the flag
                // passed in DataStartedLoading.
                if (previous)
                {
                    playlistsEsl.PrependPage(results);
                }
                else
                {
                    playlistsEsl.AppendPage(results);
                }

                OnPropertyChanged(nameof(Playlists));
                DataFinishedLoading?.Invoke(this,
                    new DataLoadEventArgs(previous, results.Data.Count, results.CurrentPage));
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exception)
            {
                logger.ErrorException(
                    $"Exception while loading playlists for curator {curator.Slug}. " +
                    $"Page: {page}, PerPage: {PlaylistsPerPage}",
                    exception);
            }
            finally
            {
                // Loading is cleared on success, cancellation and failure alike, so later calls
                // are not turned away.
                Loading = false;
            }
        }

        public Uri GetCuratorArtworkUri(int size)
        {
            // Null unless the curator is loaded and has default artwork.
            if (curator?.HasDefaultArtwork != true)
            {
                return null;
            }
            return IxsaZoAPI.GetProportionallyScaledImageUri(CuratorImageUrlString, size);
        }

        protected override void Dispose(bool disposing)
        {
            // The flag is only set in the disposing branch, so a later call with disposing true
            // still runs the cleanup.
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                playlistsEsl.Dispose();
                playlistsEsl = null;
                // Cancelling makes in-flight fetches end in OperationCanceledException, which
                // LoadPlaylistsPage ignores and LoadCurator turns into cancelled awaiters.
                lifecycleCts.Cancel();
                lifecycleCts.Dispose();
                lifecycleCts = null;
                curator = null;
                disposed = true;
            }

            base.Dispose(disposing);
        }

        private async Task LoadCurator(string curatorSlug)
        {
            // A second call while details are loading returns at once.
            if (LoadingDetails)
            {
                return;
            }

            LoadingDetails = true;
            try
            {
                curator = await BackgroundableOperation.Perform(
                    async token => await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(
                        () => Api.GetCuratorDetail(curatorSlug, token)),
                    lifecycleCts.Token);
                LoadingDetails = false;
                // The first playlist page starts without being awaited, before the awaiters
                // complete, so a resuming awaiter may still see an empty Playlists.
                Task.Run(async () => await LoadPlaylistsPage(true));
                lock (loadingCompletionAwaiters)
                {
                    // Each waiting task receives true once curator has been assigned.
                    loadingCompletionAwaiters.ForEach(tcs => tcs.SetResult(true));
                }
            }
            catch (OperationCanceledException)
            {
                lock (loadingCompletionAwaiters)
                {
                    // Cancellation, including cancellation from Dispose, cancels every waiting
                    // task.
                    loadingCompletionAwaiters.ForEach(tcs => tcs.SetCanceled());
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException("Exception while trying to load curator details " +
                                      $"for curatorSlug: \"{curatorSlug}\"", ex);
                lock (loadingCompletionAwaiters)
                {
                    // Other errors are logged and handed to every waiting task as its exception.
                    loadingCompletionAwaiters.ForEach(tcs => tcs.SetException(ex));
                }
            }
            finally
            {
                LoadingDetails = false;
                lock (loadingCompletionAwaiters)
                {
                    // Clearing after each attempt leaves no already completed source in the list
                    // to be set a second time.
                    loadingCompletionAwaiters.Clear();
                }
            }
        }

        public void Play(long playlistId)
        {
            // Only playlists already loaded into Playlists can be played by id; for any other id
            // an error is logged and nothing plays.
            var playlist = Playlists.Find(pl => pl.Id == playlistId);
            if (playlist == null)
            {
                logger.Error("Play: No playlist id {0} found in Playlists, aborting.", playlistId);
                return;
            }
            Play(playlist);
        }
    }
}
