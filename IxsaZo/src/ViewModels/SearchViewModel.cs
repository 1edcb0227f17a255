/*
 * Runs a text search against the API and exposes the results in one of two modes: a combined
 * overview of channels, shows, tracks and playlists when the filter is All, or a paged list for a
 * single result type. SetQuery trims and stores the query, then starts DoQuery either at once or
 * after a throttle delay. DoQuery calls LoadResults, which cancels any earlier load and fetches
 * through BackgroundableOperation with the default retry policy. Results go into the overview
 * fields or the per-type lists, and the method raises property-change and load events. The last
 * overview response is cached so switching back to All needs no request, and a handler on the
 * audio player keeps ResumableTrack, PlayingTrack and PlayingPlaylist current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;
using IxsaZo.Support;
using static IxsaZo.Api.IxsaZoAPI;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace IxsaZo.ViewModels
{
	/// <summary>
	/// Implements IDataLoader&lt;object&gt;, so paging callers pass untyped items; the casts in
	/// GetPageOf and GetIndexOnPageOf rely on the item matching the current Filter.
	/// </summary>
	public class SearchViewModel : IDataLoader<object>, INotifyPropertyChanged
	{
		/// <summary>
		/// All selects the combined overview; each other value selects one paged list through
		/// RelevantEsl.
		/// </summary>
		public enum ResultType
		{
			All,
			Tracks,
			Channels,
			Shows,
			Playlists
		}

		/// <summary>
		/// A trimmed query shorter than this is stored but never sent to the API.
		/// </summary>
		public const int MinQueryLength = 3;
		/// <summary>
		/// Each new delayed query restarts this wait, so only the last one inside the window runs.
		/// </summary>
		const int ThrottleDelayMs = 500;
		/// <summary>
		/// Page size for the per-type searches; the overview request takes no page size.
		/// </summary>
		const int ResultsPerPage = 10;

		readonly Logger logger = LogManager.GetLogger("SearchViewModel");
		readonly IxsaZoApplication app;
		AudioPlayer audioPlayer;
		readonly EndlessScrollingList<Channel> channelsEsl;
		readonly EndlessScrollingList<Show> showsEsl;
		readonly EndlessScrollingList<Track> tracksEsl;
		readonly EndlessScrollingList<Playlist> playlistsEsl;
		readonly bool showsEnabled;
		readonly bool tracksEnabled;
		readonly bool playlistsEnabled;

		/// <summary>
		/// Replaced on every LoadResults, so starting a new load cancels the token of the one
		/// before it.
		/// </summary>
		CancellationTokenSource lifecycleCts = new CancellationTokenSource();

		/// <summary>
		/// The overview fields are read only while Filter is All; the totals are shared by both
		/// modes.
		/// </summary>
		List<Channel> overviewChannels;
		int totalChannels;
		
		List<Show> overviewShows;
		int totalShows;
		
		List<Track> overviewTracks;
		int totalTracks;
		
		List<Playlist> overviewPlaylists;
		int totalPlaylists;

		bool loading;
		string query = string.Empty;
		ResultType filter;
		Track resumableTrack;
		Track playingTrack;
		CancellationTokenSource throttleCts;

		/// <summary>
		/// Cleared whenever the query changes, so a cached overview always belongs to the current
		/// query.
		/// </summary>
		SearchOverviewResultSet cachedOverviewResultSet;

		bool hasResults;

		/// <summary>
		/// startPage only applies to the list that matches the initial filter, e.g. filter Shows
		/// with startPage 4 starts showsEsl at 4 and the other three at 1.
		/// </summary>
		public SearchViewModel([NotNull] IxsaZoApplication app, string query = null, ResultType filter = ResultType.All, int startPage = 1,
			bool showsEnabled = true, bool tracksEnabled = true, bool playlistsEnabled = true)
		{
			this.app = app;
			this.filter = filter;
			this.showsEnabled = showsEnabled;
			this.tracksEnabled = tracksEnabled;
			this.playlistsEnabled = playlistsEnabled;

			channelsEsl = new EndlessScrollingList<Channel>(filter == ResultType.Channels ? startPage : 1);
			showsEsl = new EndlessScrollingList<Show>(filter == ResultType.Shows ? startPage : 1);
			tracksEsl = new EndlessScrollingList<Track>(filter == ResultType.Tracks ? startPage : 1);
			playlistsEsl = new EndlessScrollingList<Playlist>(filter == ResultType.Playlists ? startPage : 1);

			Initialize(query);
		}

		/// <summary>
		/// Copies the app, filter and enable flags but creates fresh lists at page 1 and re-runs
		/// the query, so no results or paging position carry over.
		/// </summary>
		public SearchViewModel(SearchViewModel model)
		{
			app = model.app;
			filter = model.filter;
			showsEnabled = model.showsEnabled;
			tracksEnabled = model.tracksEnabled;
			playlistsEnabled = model.playlistsEnabled;

			channelsEsl = new EndlessScrollingList<Channel>(1);
			showsEsl = new EndlessScrollingList<Show>(1);
			tracksEsl = new EndlessScrollingList<Track>(1);
			playlistsEsl = new EndlessScrollingList<Playlist>(1);

			Initialize(model.Query);
		}

		/// <summary>
		/// Subscribes to the player before searching, then seeds the track state from whatever the
		/// player already holds.
		/// </summary>
		void Initialize(string initQuery = null)
		{
			audioPlayer = app.AudioPlayer;
			audioPlayer.PropertyChanged += AudioPlayerOnPropertyChanged;

			// With delayed false a valid query is searched at once; a null or empty one returns
			// early because query starts as an empty string.
			SetQuery(initQuery, false);

			// Set even when the player is not playing, while PlayingTrack is set only in the
			// Playing state.
			ResumableTrack = audioPlayer.Track;

			if (audioPlayer.State == BaseAudioPlayer.PlayerState.Playing)
			{
				PlayingTrack = audioPlayer.Track;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		public event EventHandler<DataLoadEventArgs> DataFinishedLoading;
		public event EventHandler<DataLoadEventArgs> DataStartedLoading;

		public Track ResumableTrack
		{
			get { return resumableTrack; }
			private set
			{
				if (Equals(value, resumableTrack))
				{
					return;
				}
				resumableTrack = value;
				OnPropertyChanged();
			}
		}

		public Track PlayingTrack
		{
			get { return playingTrack; }
			set
			{
				if (Equals(value, playingTrack))
				{
					return;
				}
				playingTrack = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Unlike the other setters, this one raises PropertyChanged even when the value is
		/// unchanged.
		/// </summary>
		public bool HasResults
		{
			get { return hasResults; }
			set
			{
				hasResults = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The getter returns the paged list unless Filter is All, while the private setter only
		/// writes the overview field; Shows, Channels and Playlists follow the same pattern.
		/// </summary>
		[CanBeNull]
		public List<Track> Tracks
		{
			get
			{
				return Filter != ResultType.All ? tracksEsl.Data : overviewTracks;
			}
			private set
			{
				if (Equals(value, overviewTracks))
				{
					return;
				}
				overviewTracks = value;
				OnPropertyChanged();
			}
		}

		[CanBeNull]
		public List<Channel> Channels
		{
			get
			{
				return Filter != ResultType.All ? channelsEsl.Data : overviewChannels;
			}
			private set
			{
				if (Equals(value, overviewChannels))
				{
					return;
				}
				overviewChannels = value;
				OnPropertyChanged();
			}
		}

		public List<Show> Shows
		{
			get
			{
				return Filter != ResultType.All ? showsEsl.Data : overviewShows;
			}
			private set
			{
				if (Equals(value, overviewShows))
				{
					return;
				}
				overviewShows = value;
				OnPropertyChanged();
			}
		}

		public List<Playlist> Playlists
		{
			get
			{
				return Filter != ResultType.All ? playlistsEsl.Data : overviewPlaylists;
			}
			private set
			{
				if (Equals(value, overviewPlaylists))
				{
					return;
				}
				overviewPlaylists = value;
				OnPropertyChanged();
			}
		}

		public int TotalTracks
		{
			get { return totalTracks; }
			private set
			{
				if (value == totalTracks)
				{
					return;
				}
				totalTracks = value;
				OnPropertyChanged();
			}
		}

		public int TotalChannels
		{
			get { return totalChannels; }
			private set
			{
				if (value == totalChannels)
				{
					return;
				}
				totalChannels = value;
				OnPropertyChanged();
			}
		}

		public int TotalShows
		{
			get { return totalShows; }
			private set
			{
				if (value == totalShows)
				{
					return;
				}
				totalShows = value;
				OnPropertyChanged();
			}
		}
		
		public int TotalPlaylists
		{
			get { return totalPlaylists; }
			private set
			{
				if (value == totalPlaylists)
				{
					return;
				}
				totalPlaylists = value;
				OnPropertyChanged();
			}
		}

		public bool Loading
		{
			get { return loading; }
			private set
			{
				if (value == loading)
				{
					return;
				}
				loading = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Set at the start of each load, so DataStartedLoading and DataFinishedLoading listeners
		/// can tell whether the incoming page goes before the loaded ones.
		/// </summary>
		public bool IsLoadingDataToPrepend { get; private set; }

		public string Query
		{
			get { return query; }
		}

		/// <summary>
		/// Always 0 while Filter is All, because RelevantEsl is null then.
		/// </summary>
		public int ItemCount
		{
			get { return RelevantEsl?.ItemCount ?? 0; }
		}

		/// <summary>
		/// Returns the first template found in a fixed order of preference, e.g. with only
		/// "default" and "horizontal_banner" present it returns the "default" entry; null when the
		/// show, its Images or all four keys are missing.
		/// </summary>
		public static string GetPreferredBannerImageUrlTemplate(Show show)
		{
			string[] imageTypes = { "compact", "default", "di14_banner", "horizontal_banner" };

			if (show?.Images == null)
			{
				return null;
			}

			foreach (string s in imageTypes)
			{
				string template;
				if (show.Images.TryGetValue(s, out template))
				{
					return template;
				}
			}

			return null;
		}
        
		public ResultType Filter
		{
			get
			{
				return filter;
			}
			set
			{
				if (value == filter)
					return;

				// Runs before filter changes, so it resets the list of the filter being left.
				RelevantEsl?.Reset();

				filter = value;

				// Returning to All with a cached overview restores it with no request; any other
				// case clears data, resets paging and fetches again.
				if ((filter == ResultType.All) && (cachedOverviewResultSet != null))
				{
					RestoreCachedResult();
					ResetEsl();
				}
				else
				{
					LoadResults(true, false);
				}
                
				// Raised after the load has only started, since LoadResults returns at its first
				// await.
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The raw argument is compared to the stored trimmed query, so " abc" still passes when
		/// "abc" is stored and clears the cache.
		/// </summary>
		public void SetQuery(string str, bool delayed)
		{
			if (str == query)
				return;

			cachedOverviewResultSet = null;

			query = str?.Trim() ?? string.Empty;

			// An empty trimmed query returns without raising Query and leaves the existing results
			// in place.
			if (string.IsNullOrEmpty(query))
				return;

			// For example "ab" is stored and Query is raised, but nothing is searched.
			if (query.Length >= MinQueryLength)
			{
				if (delayed)
				{
					DelayedQuery();
				}
				else
				{
					DoQuery();
				}
			}

			OnPropertyChanged(nameof(Query));
		}

		/// <summary>
		/// Any player state other than Stopped counts, provided the track is loaded outside channel
		/// context.
		/// </summary>
		public bool IsPlaying([NotNull] Track track)
		{
			return IsInPlayer(track) && audioPlayer.State != BaseAudioPlayer.PlayerState.Stopped;
		}

		/// <summary>
		/// Checks in order: a member session, on-demand permission, already playing, then loaded
		/// but stopped (resume via Play); otherwise it requests the track by id. True means a
		/// player call was made.
		/// </summary>
		public bool PlayOnDemandTrack(Track track)
		{
			if (app.MemberSession == null)
			{
				logger.Warn("Play: aborting because no user is logged in.");
				return false;
			}

			if (!track.CanPlayOnDemand())
			{
				logger.Error("The track \"{0}\" (id {1}) cannot be played on demand.",
					track.TrackTitle, track.Id);
				return false;
			}

			if (IsPlaying(track))
			{
				logger.Warn("Play called on a track that is already playing");
				return false;
			}

			if (IsInPlayer(track))
			{
				logger.Info("Resuming track playback for track \"{0}\" (id {1})",
					track.TrackTitle, track.Id);
				audioPlayer.Play();
				return true;
			}

			logger.Info("Requesting track playback for track \"{0}\" (id {1})",
				track?.TrackTitle ?? "[null]",
				track?.Id.ToString() ?? "[null]");
			audioPlayer.PlayTrack(track.Id);
			return true;
		}

		/// <summary>
		/// Uses Stop, so IsPlaying turns false afterwards; returns false if the track was not
		/// playing.
		/// </summary>
		public bool PauseOnDemandTrack(Track track)
		{
			if (!IsPlaying(track))
			{
				logger.Error("Tried pausing track \"{0}\" (id {1}) while it was not playing.",
					track.TrackTitle, track.Id);
				return false;
			}

			audioPlayer.Stop();
			return true;
		}

		/// <summary>
		/// True only in channel context, for a show that has a channel the scheduled-event monitor
		/// reports as live.
		/// </summary>
		public bool IsScheduledEventLive(Show show)
		{
			return audioPlayer.Context == AudioPlayer.PlayerContext.Channels
				   && show.Channel != null
				   && app.ScheduledEventMonitor.IsShowLiveOnChannel(show.Channel);
		}

		public bool IsShowChannelPlaying(Show show)
		{
			return show.Channel != null
				&& audioPlayer.CurrentChannel?.Id == show.Channel.Id
				&& audioPlayer.Context == AudioPlayer.PlayerContext.Channels
				&& audioPlayer.State != BaseAudioPlayer.PlayerState.Stopped;
		}

		public void PlayShowChannel(Show show)
		{
			if (show.Channel != null)
			{
				audioPlayer.PlayChannel(show.Channel);
			}
		}

		public void Pause()
		{
			audioPlayer.Stop();
		}

		/// <summary>
		/// Cancels only the current load token and clears Loading at once; completed results stay.
		/// </summary>
		public void Cancel()
		{
			lifecycleCts.Cancel();
			Loading = false;
		}

		/// <summary>
		/// Unhooks the player handler first so no updates arrive while tokens and lists are torn
		/// down.
		/// </summary>
		public void Dispose()
		{
			audioPlayer.PropertyChanged -= AudioPlayerOnPropertyChanged;

			lifecycleCts.Cancel();
			lifecycleCts.Dispose();
			lifecycleCts = null;

			throttleCts?.Cancel();
			throttleCts?.Dispose();
			throttleCts = null;

			channelsEsl.Dispose();
			showsEsl.Dispose();
			tracksEsl.Dispose();
			playlistsEsl.Dispose();
		}

		/// <summary>
		/// Refuses while loading, in All mode, or when the list has no page in the requested
		/// direction; otherwise returns true as soon as the load starts, before any data arrives.
		/// </summary>
		public bool LoadMore(bool previous = false)
		{
			if (loading)
				return false;

			if (RelevantEsl == null)
				return false;

			if ((!previous && RelevantEsl.NextPage == null) || (previous && RelevantEsl.PreviousPage == null))
			{
				logger.Debug("LoadMore({0}): no {0} page to load, aborting", previous ? "previous" : "next");
				return false;
			}

			LoadResults(false, previous);

			return true;
		}

		public void AddToFavorites([NotNull] Channel channel)
		{
			app.AddToFavorites(channel);
		}

		public void RemoveFromFavorites([NotNull] Channel channel)
		{
			app.RemoveFromFavorites(channel);
		}

		public bool ChannelIsFavorite([NotNull] Channel channel)
		{
			return app.ChannelIsFavorite(channel);
		}

		[CanBeNull]
		IEndlessScrollingList RelevantEsl
		{
			get
			{
				switch (filter)
				{
					case ResultType.Channels:
						return channelsEsl;
					case ResultType.Shows:
						return showsEsl;
					case ResultType.Tracks:
						return tracksEsl;
					case ResultType.Playlists:
						return playlistsEsl;
					default:
						return null;
				}
			}
		}

		/// <summary>
		/// The item must be of the type for the current Filter or the cast throws; All returns 0.
		/// </summary>
		public int GetIndexOnPageOf(object item)
		{
			switch (Filter)
			{
				case ResultType.Tracks:
					return tracksEsl.GetIndexOnPageOf((Track) item);
				case ResultType.Channels:
					return channelsEsl.GetIndexOnPageOf((Channel) item);
				case ResultType.Shows:
					return showsEsl.GetIndexOnPageOf((Show) item);
				case ResultType.Playlists:
					return playlistsEsl.GetIndexOnPageOf((Playlist) item);
				default:
					return 0;
			}
		}

		public int GetPageOf(object item)
		{
			switch (Filter)
			{
				case ResultType.Tracks:
					return tracksEsl.GetPageOf((Track) item);
				case ResultType.Channels:
					return channelsEsl.GetPageOf((Channel) item);
				case ResultType.Shows:
					return showsEsl.GetPageOf((Show) item);
				case ResultType.Playlists:
					return playlistsEsl.GetPageOf((Playlist) item);
				default:
					return 0;
			}
		}

		/// <summary>
		/// The local Following flag changes only when the returned status is Success.
		/// </summary>
		public async void FollowShow(Show show)
		{
			if ((await app.FollowedShowsModel.Follow(show)).Status == AsyncOperationStatus.Success)
			{
				UpdateShowFollowingInResults(show.Id, true);
			}
		}

		public async void UnfollowShow(Show show)
		{
			if ((await app.FollowedShowsModel.Unfollow(show)).Status == AsyncOperationStatus.Success)
			{
				UpdateShowFollowingInResults(show.Id, false);
			}
		}

		/// <summary>
		/// Uses the player's IsIdle rather than its State, unlike the track overload.
		/// </summary>
		public bool IsPlaying(Playlist playlist)
		{
			return IsInPlayer(playlist) && audioPlayer.IsIdle == false;
		}

		/// <summary>
		/// Playback is started on the thread pool and not awaited, so true means requested, not
		/// begun.
		/// </summary>
		public bool Play(Playlist playlist)
		{
			if (IsPlaying(playlist))
			{
				logger.Warn("Play called on a playlist that is already playing.");
				return false;
			}
			logger.Info("Requesting playlist playback for playlist \"{0}\" (id {1}).", playlist.Name, playlist.Id);

			Task.Run(async () =>
			{
				audioPlayer.ResetCurrentPlaylistRoutine();
				await audioPlayer.PlayPlaylist(playlist);
			});
			
			return true;
		}

		/// <summary>
		/// Null unless the player is in playlists mode.
		/// </summary>
		public Playlist PlayingPlaylist
		{
			get
			{
                if (!audioPlayer.IsInPlaylistsMode)
                    return null;
				return audioPlayer.CurrentPlaylist;
			}
		}

		/// <summary>
		/// The same track id played in channel context does not count as being in the player.
		/// </summary>
		bool IsInPlayer([NotNull] Track track)
		{
			return track.Id == audioPlayer.Track?.Id
				   && audioPlayer.Context != AudioPlayer.PlayerContext.Channels;
		}

		/// <summary>
		/// Each call cancels the prior load and takes a fresh token. A reset clears the lists but
		/// keeps totals until the new response replaces them, and resets paging. The request then
		/// depends on Filter.
		/// </summary>
		async void LoadResults(bool reset, bool previous = false)
		{
			lifecycleCts?.Cancel();
			lifecycleCts = new CancellationTokenSource();

			// Cleared first so an interrupted earlier load does not leave Loading set when the
			// query is blank.
			Loading = false;

			if (string.IsNullOrWhiteSpace(query))
			{
				logger.Debug("No search query, not searching");
				return;
			}

			if (reset)
			{
				ResetData(true);
				ResetEsl();
			}

			Loading = true;
			IsLoadingDataToPrepend = previous;

			try
			{
				switch (Filter)
				{
					case ResultType.All:
						// A single request returns all four types; it is cached so a later switch
						// back to All can restore it.
						SearchOverviewResultSet resultSet =
							await BackgroundableOperation.Perform((async token =>
							{
								return await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() =>
								{
									return app.Api.SearchOverview(Query, token);
								});
							}), lifecycleCts.Token);

						cachedOverviewResultSet = resultSet;

						logger.Info("Got all search result page for query \"{0}\". Total tracks: {1}. Total channels: {2}. Total shows: {3}. Total Playlists: {4}", query,
							resultSet.TrackResultSet.Total, resultSet.ChannelResultSet.Total, resultSet.ShowResultSet.Total, resultSet.PlaylistResultSet.Total);

						Loading = false;

						TotalChannels = resultSet.ChannelResultSet.Total;
						// Search channels are swapped for the app's full channel objects by id.
						Channels = ResolveChannels(resultSet.ChannelResultSet.Items);

						// The total and list of a disabled type are never written here, so they
						// stay at zero and do not add to HasResults.
						if (showsEnabled)
						{
							UpdateShowFollowingInList(resultSet.ShowResultSet.Items);
							TotalShows = resultSet.ShowResultSet.Total;
							Shows = resultSet.ShowResultSet.Items;
						}

						if (tracksEnabled)
						{
							TotalTracks = resultSet.TrackResultSet.Total;
							Tracks = resultSet.TrackResultSet.Items;
						}

						if (playlistsEnabled)
						{
							TotalPlaylists = resultSet.PlaylistResultSet.Total;
							Playlists = resultSet.PlaylistResultSet.Items;
						}

						// For example 0 channels, 2 shows, 0 tracks and 0 playlists gives true.
						HasResults = TotalChannels + TotalShows + TotalTracks + TotalPlaylists > 0;
						break;

					case ResultType.Tracks:
						// With tracks disabled nothing is requested and no load events are raised.
						if (!tracksEnabled)
							break;

						DataStartedLoading?.Invoke(this, new DataLoadEventArgs(previous));

						PaginatedResponse<Track> trackResultPage = await BackgroundableOperation.Perform(async token =>
						{
							return await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() =>
							{
								// Requests the list's previous or next page; when the list reports
								// none, page 1 is requested.
								return app.Api.SearchLegacy<Track>(Query,
									previous ? tracksEsl.PreviousPage ?? 1 : tracksEsl.NextPage ?? 1,
									ResultsPerPage, token);
							});
						}, lifecycleCts.Token);

						logger.Info("Got track search result page for query \"{0}\". Tracks on page: {1}. Page: {2}",
							query, trackResultPage.Data.Count, trackResultPage.CurrentPage);

						TotalTracks = trackResultPage.TotalRecords;

						if (previous)
						{
							tracksEsl.PrependPage(trackResultPage);
						}
						else
						{
							tracksEsl.AppendPage(trackResultPage);
						}

						HasResults = TotalTracks > 0;

						// Raised explicitly because the paged list changed in place without going
						// through the setter.
						OnPropertyChanged(nameof(Tracks));
						DataFinishedLoading?.Invoke(this, new DataLoadEventArgs(previous, trackResultPage.Data.Count, trackResultPage.CurrentPage));

						Loading = false;
                        break;

					case ResultType.Channels:
						DataStartedLoading?.Invoke(this, new DataLoadEventArgs(previous));

						PaginatedResponse<Channel> channelResultPage = await BackgroundableOperation.Perform(async token =>
						{
							return await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() =>
							{
								return app.Api.SearchLegacy<Channel>(Query,
									previous ? channelsEsl.PreviousPage ?? 1 : channelsEsl.NextPage ?? 1,
									ResultsPerPage, token);
							});
						}, lifecycleCts.Token);

						logger.Info("Got channel search result page for query \"{0}\". Channels on page: {1}. Page: {2}",
							query, channelResultPage.Data.Count, channelResultPage.CurrentPage);

						TotalChannels = channelResultPage.TotalRecords;

						// Rebuilds the page with resolved channels but the original paging data;
						// ids missing from AllChannels are dropped, so the page can hold fewer
						// than ResultsPerPage items.
						channelResultPage = new PaginatedResponse<Channel>(channelResultPage, ResolveChannels(channelResultPage.Data));

						if (previous)
						{
							channelsEsl.PrependPage(channelResultPage);
						}
						else
						{
							channelsEsl.AppendPage(channelResultPage);
						}

						HasResults = TotalChannels > 0;

						OnPropertyChanged(nameof(Channels));
						DataFinishedLoading?.Invoke(this, new DataLoadEventArgs(previous, channelResultPage.Data.Count, channelResultPage.CurrentPage));

						Loading = false;
                        break;

					case ResultType.Shows:
						if (!showsEnabled)
							break;

						DataStartedLoading?.Invoke(this, new DataLoadEventArgs(previous));

						PaginatedResponse<Show> showResultPage = await BackgroundableOperation.Perform(async token =>
						{
							return await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() =>
							{
								return app.Api.SearchLegacy<Show>(Query,
									previous ? showsEsl.PreviousPage ?? 1 : showsEsl.NextPage ?? 1,
									ResultsPerPage, token);
							});
						}, lifecycleCts.Token);

						logger.Info("Got show search result page for query \"{0}\". Shows on page: {1}. Page: {2}",
							Query, showResultPage.Data.Count, showResultPage.CurrentPage);

						TotalShows = showResultPage.TotalRecords;

						if (previous)
						{
							showsEsl.PrependPage(showResultPage);
						}
						else
						{
							showsEsl.AppendPage(showResultPage);
						}

						// Following flags are refreshed on the page's shows after it is added to
						// the list.
						UpdateShowFollowingInList(showResultPage.Data);

						HasResults = TotalShows > 0;

						OnPropertyChanged(nameof(Shows));
						DataFinishedLoading?.Invoke(this, new DataLoadEventArgs(previous, showResultPage.Data.Count, showResultPage.CurrentPage));

						Loading = false;
                        break;
						
					case ResultType.Playlists:
						if (!playlistsEnabled)
							break;

						DataStartedLoading?.Invoke(this, new DataLoadEventArgs(previous));

						PaginatedResponse<Playlist> playlistResultPage = await BackgroundableOperation.Perform(async token =>
						{
							return await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() =>
							{
								// Playlists go through Search, while the other types use
								// SearchLegacy.
								return app.Api.Search<Playlist>(Query,
									previous ? playlistsEsl.PreviousPage ?? 1 : playlistsEsl.NextPage ?? 1,
									ResultsPerPage, token);
							});
						}, lifecycleCts.Token);

						logger.Info("Got Playlist search result page for query \"{0}\". Playlists on page: {1}. Page: {2}",
							query, playlistResultPage.Data.Count, playlistResultPage.CurrentPage);

						TotalPlaylists = playlistResultPage.TotalRecords;

						if (previous)
						{
							playlistsEsl.PrependPage(playlistResultPage);
						}
						else
						{
							playlistsEsl.AppendPage(playlistResultPage);
						}

						HasResults = TotalPlaylists > 0;

						OnPropertyChanged(nameof(Playlists));
						DataFinishedLoading?.Invoke(this, new DataLoadEventArgs(previous, playlistResultPage.Data.Count, playlistResultPage.CurrentPage));

						Loading = false;
                        break;
                    default:
						throw new ArgumentOutOfRangeException();
				}
			}
			catch (OperationCanceledException)
			{
			}
			catch (Exception e)
			{
				// Other exceptions are logged, reported with query and filter, and clear Loading;
				// a cancellation is swallowed and leaves Loading to the newer load or to Cancel.
				logger.ErrorException($"Exception while loading search results. Query: \"{query}\", Filter: {filter}", e);
				AnalyticsEventTrackerManager.Current.TrackException(e, new Dictionary<string, string>
				{
					["Query"] = query,
					["Filter"] = filter.ToString()
				});
				Loading = false;
			}
		}

		/// <summary>
		/// Sets each show's Following in place from FollowedShowsModel.
		/// </summary>
		void UpdateShowFollowingInList(List<Show> shows)
		{
			shows.ForEach(s => s.Following = app.FollowedShowsModel.IsFollowed(s));
		}

		/// <summary>
		/// Works on whichever Shows list is current, overview or paged, then raises Shows so views
		/// re-read it; does nothing when that list is null or empty.
		/// </summary>
		void UpdateShowFollowingInResults(long showId, bool following)
		{
			if ((Shows?.Count ?? 0) == 0)
				return;

			Shows.Where(s => s.Id == showId).ForEach(s => { s.Following = following; });

			OnPropertyChanged(nameof(Shows));
		}

		/// <summary>
		/// keepTotals lets a reset clear the lists while count labels keep their last values.
		/// </summary>
		void ResetData(bool keepTotals = false)
		{
			Channels = null;
			Shows = null;
			Tracks = null;
			Playlists = null;

			if (keepTotals)
				return;

			TotalChannels = 0;
			TotalShows = 0;
			TotalTracks = 0;
			TotalPlaylists = 0;
		}

		void ResetEsl()
		{
			channelsEsl?.Reset();
			showsEsl?.Reset();
			tracksEsl?.Reset();
			playlistsEsl?.Reset();
		}

		/// <summary>
		/// Inner join on Id returns the full channels in search order, e.g. search ids [5, 9] with
		/// only 9 in AllChannels gives [channel 9]. A null AllChannels logs an error and yields an
		/// empty list.
		/// </summary>
		List<Channel> ResolveChannels(IEnumerable<Channel> simpleChannels)
		{
			List<Channel> allChannels = app.AllChannels;

			if (allChannels != null)
			{
				return simpleChannels
					.Join(allChannels,
						simpleChannel => simpleChannel.Id, fullChannel => fullChannel.Id,
						(simpleChannel, fullChannel) => fullChannel)
					.ToList();
			}

			logger.Error("ResolveChannels: app.AllChannels is null, returning empty list.");
			return new List<Channel>();
		}

		/// <summary>
		/// A newer call cancels the pending wait, and the cancellation is swallowed. Typing "abc"
		/// then "abcd" 200 ms later searches only "abcd", about 700 ms after the first keystroke.
		/// </summary>
		async void DelayedQuery()
		{
			try
			{
				throttleCts?.Cancel();
				throttleCts = new CancellationTokenSource();

				await Task.Delay(TimeSpan.FromMilliseconds(ThrottleDelayMs), throttleCts.Token);

				DoQuery();
			}
			catch (OperationCanceledException)
			{
			}
		}

		/// <summary>
		/// Rechecks the length because the query read here is the one current when the delay ends;
		/// a short one clears data and totals.
		/// </summary>
		void DoQuery()
		{
			if (query?.Length >= MinQueryLength)
			{
				LoadResults(true);
			}
			else
			{
				ResetData();
			}
		}

		/// <summary>
		/// Fills the overview properties from the cache with no request; the caller must ensure the
		/// cache is not null. Channels are resolved again against the current AllChannels.
		/// </summary>
		void RestoreCachedResult()
		{
			SearchOverviewResultSet resultSet = cachedOverviewResultSet;

			TotalChannels = resultSet.ChannelResultSet.Total;
			Channels = ResolveChannels(resultSet.ChannelResultSet.Items);

			if (showsEnabled)
			{
				TotalShows = resultSet.ShowResultSet.Total;
				Shows = resultSet.ShowResultSet.Items;
			}

			if (tracksEnabled)
			{
				TotalTracks = resultSet.TrackResultSet.Total;
				Tracks = resultSet.TrackResultSet.Items;
			}

			if (playlistsEnabled)
			{
				TotalPlaylists = resultSet.PlaylistResultSet.Total;
				Playlists = resultSet.PlaylistResultSet.Items;
			}

			HasResults = TotalChannels + TotalShows + TotalTracks + TotalPlaylists > 0;
		}

		/// <summary>
		/// Channel context clears both tracks, and playlists mode only raises PlayingPlaylist.
		/// Otherwise Playing sets both tracks, while other states clear only PlayingTrack, so
		/// ResumableTrack keeps the last track played.
		/// </summary>
		void AudioPlayerOnPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			switch (args.PropertyName)
			{
				case nameof(audioPlayer.State):
				case nameof(audioPlayer.Track):
				case nameof(audioPlayer.Context):

					if (audioPlayer.Context == AudioPlayer.PlayerContext.Channels)
					{
						ResumableTrack = null;
						PlayingTrack = null;
						return;
					}

					if (audioPlayer.IsInPlaylistsMode)
						OnPropertyChanged(nameof(PlayingPlaylist));

					else if (audioPlayer.State == BaseAudioPlayer.PlayerState.Playing)
					{
						ResumableTrack = audioPlayer.Track;
						PlayingTrack = audioPlayer.Track;
					}
					else
					{
						PlayingTrack = null;
					}

					break;
			}
		}

		/// <summary>
		/// Matches by playlist id, and only while the player is in playlists mode.
		/// </summary>
		bool IsInPlayer(Playlist playlist)
		{
			return audioPlayer.IsInPlaylistsMode &&
				audioPlayer.CurrentPlaylist?.Id == playlist.Id;
		}

		[NotifyPropertyChangedInvocator]
		void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
