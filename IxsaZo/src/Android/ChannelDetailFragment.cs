/*
 * Shows one channel through a ChannelDetailViewModel. OnCreateView finds the views, wires the taps
 * and subscribes to the view model's changes, then draws every section. Show redraws only the
 * section tied to a changed property name, on the UI thread. Resume and pause switch the view
 * model's Active flag and start or stop the app-wide polling of every channel's track. The view
 * model is disposed with the view and rebuilt in the next OnCreateView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.Playback;
using IxsaZo.ViewModels;

namespace IxsaZo.Android
{
    /// <summary>
    /// One channel: its director and current track, tune in, favourite, the tracks played before,
    /// similar channels (a tap opens theirs) and upcoming shows to follow. The channels' tracks are
    /// polled while it is shown.
    /// </summary>
    public class ChannelDetailFragment : ContentFragment
    {
        private readonly IxsaZoAPI.Channel channel;
        private ChannelDetailViewModel viewModel;
        private TextView nowPlayingTextView;
        private Button tuneInButton;
        private CheckBox favoriteCheckBox;
        private LinearLayout recentlyPlayedLinearLayout;
        private LinearLayout similarChannelsLinearLayout;
        private LinearLayout upcomingEventsLinearLayout;

        /// <summary>
        /// The channel's name is the screen title, and "channel-detail" is its key.
        /// </summary>
        public ChannelDetailFragment(IxsaZoAPI.Channel channel) : base(Resource.Layout.channel_detail, "channel-detail", channel.Name)
        {
            this.channel = channel;
        }

        /// <summary>
        /// Reached through Activity, so it works only while the fragment is attached.
        /// </summary>
        private IxsaZoApplication App => ((Application)Activity.Application).App;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            FindViewById<TextView>(Resource.Id.channelDetailDirector).Text = Resources.GetString(Resource.String.channel_detail_director, channel.ChannelDirector);
            nowPlayingTextView = FindViewById<TextView>(Resource.Id.channelDetailNowPlaying);
            tuneInButton = FindViewById<Button>(Resource.Id.channelDetailTuneIn);
            favoriteCheckBox = FindViewById<CheckBox>(Resource.Id.channelDetailFavorite);
            recentlyPlayedLinearLayout = FindViewById<LinearLayout>(Resource.Id.channelDetailRecentlyPlayed);
            similarChannelsLinearLayout = FindViewById<LinearLayout>(Resource.Id.channelDetailSimilarChannels);
            upcomingEventsLinearLayout = FindViewById<LinearLayout>(Resource.Id.channelDetailUpcomingEvents);

            viewModel = new ChannelDetailViewModel(channel);
            // Tuning in from here uses the All channel-list context.
            tuneInButton.Click += (sender, e) => MainActivity.TuneIn(channel, AudioPlayer.ChannelListContext.All);
            favoriteCheckBox.Click += (sender, e) => viewModel.ToggleFavorite();
            // Some changes are raised off the main thread (the upcoming events load in the background).
            viewModel.PropertyChanged += (sender, e) => Activity?.RunOnUiThread(() => Show(e.PropertyName));
            // Draws every section once from the values the view model already holds; later changes
            // redraw only their own section.
            Show(null);
            return rootView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Each resume is paired with the pause below, so Active and the track polling are on
            // only while the screen is visible.
            viewModel.Active = true;
            App.StartUpdatingAllChannelsTracks();
        }

        public override void OnPause()
        {
            base.OnPause();
            viewModel.Active = false;
            App.StopUpdatingAllChannelsTracks();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // The view model made in OnCreateView is disposed here, and a new one is created if
            // the view is built again.
            viewModel.Dispose();
        }

        /// <summary>
        /// Shows the view model's property of that name, or all of them for null.
        /// </summary>
        private void Show(string property)
        {
            // A null property matches every name, so Show(null) redraws all sections.
            bool Is(string name) => property == null || property == name;

            if (Is(nameof(viewModel.CurrentTrack)))
            {
                // With no current track, or no track inside it, the title part is an empty string.
                nowPlayingTextView.Text = Resources.GetString(Resource.String.channel_detail_now_playing, viewModel.CurrentTrack?.Track?.TrackTitle ?? "");
                // The recently played list is redrawn together with the current track.
                Fill(recentlyPlayedLinearLayout, viewModel.RecentlyPlayed, track => Row(track.Track));
            }
            if (Is(nameof(viewModel.ChannelIsPlaying)))
            {
                // The button is disabled while this channel is already playing.
                tuneInButton.Enabled = !viewModel.ChannelIsPlaying;
            }
            if (Is(nameof(viewModel.ChannelIsFavorite)))
            {
                favoriteCheckBox.Checked = viewModel.ChannelIsFavorite;
            }
            if (Is(nameof(viewModel.SimilarChannels)))
            {
                Fill(similarChannelsLinearLayout, viewModel.SimilarChannels, similar =>
                {
                    // For example, a similar channel "Jazz" playing "Blue" gives the row "Jazz:
                    // Blue", or just "Jazz" when it has no current track.
                    var row = Row(similar.Name + (similar.CurrentTrack == null ? "" : ": " + similar.CurrentTrack.Track.TrackTitle), Resource.Id.channelDetailSimilarChannel);
                    // Each tap opens a new detail screen for that similar channel.
                    row.Click += (sender, e) => MainActivity.NavigateTo(new ChannelDetailFragment(similar));
                    return row;
                });
            }
            if (Is(nameof(viewModel.UpcomingEvents)))
            {
                upcomingEventsLinearLayout.RemoveAllViews();
                // Pairs each show id with its box. This list is shared by every click handler
                // built in this pass and is rebuilt on each redraw.
                var follows = new List<Tuple<long, CheckBox>>();
                // A null list of upcoming events leaves the section empty.
                foreach (var upcoming in viewModel.UpcomingEvents ?? new List<UpcomingEvent>())
                {
                    var show = upcoming.Event.Show;
                    upcomingEventsLinearLayout.AddView(Row(show.Name + " " + upcoming.TimeRange));
                    var follow = new CheckBox(Activity) {Id = Resource.Id.channelDetailFollow, Checked = viewModel.IsFollowed(show)};
                    follow.SetText(Resource.String.channel_detail_follow);
                    // The box of each of the show's rows takes the new follow state.
                    follow.Click += (sender, e) =>
                    {
                        viewModel.ToggleFollowShow(show);
                        // The tapped box has already flipped. For a show with two upcoming events,
                        // tapping either box toggles the follow once and sets both boxes to the
                        // tapped box's state.
                        follows.FindAll(f => f.Item1 == show.Id).ForEach(f => f.Item2.Checked = follow.Checked);
                    };
                    follows.Add(Tuple.Create(show.Id, follow));
                    upcomingEventsLinearLayout.AddView(follow);
                }
            }
        }

        /// <summary>
        /// Without an id, the row keeps View.NoId.
        /// </summary>
        private TextView Row(string text, int id = View.NoId)
        {
            return new TextView(Activity) {Text = text, Id = id};
        }

        private static void Fill<T>(LinearLayout layout, List<T> items, Func<T, View> row)
        {
            layout.RemoveAllViews();
            // A null list leaves the layout empty.
            items?.ForEach(item => layout.AddView(row(item)));
        }
    }
}
