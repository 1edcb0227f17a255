/*
 * Drives the player panel: it builds its views, mirrors a PlayerViewModel and the application
 * object onto them, and switches between a collapsed bar and an expanded full player. OnCreateView
 * finds every view, sets up ads and sizing, and wires click and touch handlers. OnResume repaints
 * everything from the view model and subscribes to its PropertyChanged events; OnPause
 * unsubscribes. While paused, the fragment gets no model changes, so each resume starts from a
 * full refresh. Expansion is requested through the hosting MainActivity and applied in
 * ToggleExpandedForMain; TransitionEnded then re-enables the artwork stack. Recent tracks become
 * artwork tiles, and a tile the user selects feeds back into viewModel.CurrentTrack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.Android.Support;
using IxsaZo.ViewModels;
using IxsaZo.Playback;
using IxsaZo.Support;
using IxsaZo.Logging;
using MoPub.MobileAds;

namespace IxsaZo.Android
{
    public class PlayerFragment : Fragment, MoPubView.IBannerAdListener
    {
        /// <summary>
        /// Key in the fragment Arguments bundle; when present, its boolean is applied as the
        /// starting expanded state in OnCreateView.
        /// </summary>
        public const string ExtraInitialExpandedState = "initialExpandedState";

        private readonly Logger logger = LogManager.GetLogger("PlayerFragment");

        private Application app;

        private View rootView;

        private RelativeLayout stateTogglerBarRelativeLayout;
        private RelativeLayout expandPlayerRelativeLayout;
        private ImageView collapseIconImageView;
        private View expandPlayerOverlayView;
        private RelativeLayout playerControlRelativeLayout;
        private RelativeLayout playerPlayButtonRelativeLayout;
        private ImageView playerPlayButtonImageView;
        private CircularProgressBar playerProgressBar;
        private View playerChannelNameSpacerView;
        private TextView playerChannelNameTextView;
        private TextView playerNowPlayingTextView;
        private TextView playerChannelDirectorTextView;
        private RelativeLayout playerChannelControlsRelativeLayout;
        private RelativeLayout playerFavoriteRelativeLayout;
        private ImageView playerFavoriteIconImageView;
        private RelativeLayout playerChannelInfoRelativeLayout;
        private ArtworkStackView artworkStackView;
        private TextView playerArtistTextView;
        private TextView playerTitleTextView;
        private LinearLayout playerActionsLinearLayout;
        private RelativeLayout playerShareRelativeLayout;
        private RelativeLayout playerLikeRelativeLayout;
        private ImageView playerLikeIconImageView;
        private RelativeLayout playerDislikeRelativeLayout;
        private ImageView playerDislikeIconImageView;
        private RelativeLayout playerOverflowRelativeLayout;
        private ImageView playerOverflowIconImageView;
        private ImageView playerSleepTimerImageView;
        private TextView playerSleepTimerTextView;
        private RelativeLayout adBannerRelativeLayout;
        private MoPubView bannerAdMoPubView;
        private ImageView placeholderAdImageView;

        private PopupMenu overflowPopupMenu;
        private Dialog sleepTimerDialog;

        /// <summary>
        /// Cached premium flag, so AppOnPropertyChanged reruns SetupLayout only when the member's
        /// premium status actually flips.
        /// </summary>
        private bool memberHasPremium;

        private PlayerViewModel viewModel;
        /// <summary>
        /// Mirrors the layout state last applied by ToggleExpandedForMain; that method is the only
        /// place it changes. Ads, the sleep timer ticker and status visibility all read it.
        /// </summary>
        private bool isExpanded;
        /// <summary>
        /// Art stack height in pixels, computed in SetupLayout from the display height and the ad
        /// banner space.
        /// </summary>
        private int artStackHeight;
        /// <summary>
        /// Non-null only while a sleep timer ticker loop may be running; StopUpdatingSleepTimer
        /// cancels it, disposes it and clears it.
        /// </summary>
        private CancellationTokenSource sleepTimerIndicatorCts;

        private bool adsEnabled;

        /// <summary>
        /// Display size captured at the end of OnCreateView and used as the bounds for every
        /// artwork bitmap decode.
        /// </summary>
        private int screenWidth;
        private int screenHeight;

        public PlayerFragment()
        {
        }

        /// <summary>
        /// Write-only switch for ad display. Setting the value it already holds does nothing, so
        /// the banner is not reloaded or destroyed twice. Enabling attaches this fragment as the
        /// banner listener, turns on autorefresh only while expanded, and loads an ad only while
        /// expanded. Disabling hides the banner container and destroys the MoPub view.
        /// </summary>
        private bool AdsEnabled
        {
            set
            {
                if (adsEnabled == value)
                {
                    return;
                }

                adsEnabled = value;

                if (adsEnabled)
                {
                    bannerAdMoPubView.AdUnitId = "YOUR_MOPUB_AD_UNIT_ID";
                    bannerAdMoPubView.BannerAdListener = this;
                    bannerAdMoPubView.AutorefreshEnabled = isExpanded;

                    if (isExpanded)
                    {
                        bannerAdMoPubView.LoadAd();
                    }
                }
                else
                {
                    adBannerRelativeLayout.Visibility = ViewStates.Gone;
                    bannerAdMoPubView.Destroy();
                }
            }
        }

        /// <summary>
        /// Reports whether OnCreateView has run; rootView is assigned there and is not cleared
        /// anywhere in this class.
        /// </summary>
        public bool IsViewCreated()
        {
            return rootView != null;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The cast gives access to the shared app state (app.App), which holds the member
            // session, the API client, the network type and property-change events.
            app = (Application) Activity.Application;

            rootView = inflater.Inflate(Resource.Layout.Player, container, false);

            stateTogglerBarRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerTopbarRelativeLayout);
            expandPlayerRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerExpandRelativeLayout);
            collapseIconImageView = rootView.FindViewById<ImageView>(Resource.Id.playerPlayerCollapseIconImageView);

            expandPlayerOverlayView = rootView.FindViewById(Resource.Id.playerOverlayView);

            playerControlRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerControlRelativeLayout);
            playerPlayButtonRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerPlayButtonRelativeLayout);
            playerPlayButtonImageView = rootView.FindViewById<ImageView>(Resource.Id.playerPlayButtonImageView);
            playerProgressBar = rootView.FindViewById<CircularProgressBar>(Resource.Id.playerProgressBar);

            playerChannelNameSpacerView = rootView.FindViewById(Resource.Id.playerChannelNameSpacerView);
            playerChannelNameTextView = rootView.FindViewById<TextView>(Resource.Id.playerChannelNameTextView);
            playerNowPlayingTextView = rootView.FindViewById<TextView>(Resource.Id.playerNowPlayingTextView);
            playerChannelDirectorTextView = rootView.FindViewById<TextView>(Resource.Id.playerChannelDirectorTextView);

            playerChannelControlsRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerChannelControlsRelativeLayout);
            playerFavoriteRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerFavoriteRelativeLayout);
            playerFavoriteIconImageView = rootView.FindViewById<ImageView>(Resource.Id.playerFavoriteIconImageView);
            playerChannelInfoRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerChannelInfoRelativeLayout);

            artworkStackView = rootView.FindViewById<ArtworkStackView>(Resource.Id.playerArtworkStackView);
            playerArtistTextView = rootView.FindViewById<TextView>(Resource.Id.playerArtistTextView);
            playerTitleTextView = rootView.FindViewById<TextView>(Resource.Id.playerTitleTextView);
            playerActionsLinearLayout = rootView.FindViewById<LinearLayout>(Resource.Id.playerActionsLinearLayout);
            playerShareRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerShareRelativeLayout);
            playerLikeRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerLikeRelativeLayout);
            playerLikeIconImageView = rootView.FindViewById<ImageView>(Resource.Id.playerLikeIconImageView);
            playerDislikeRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerDislikeRelativeLayout);
            playerDislikeIconImageView = rootView.FindViewById<ImageView>(Resource.Id.playerDislikeIconImageView);
            playerOverflowRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerOverflowRelativeLayout);
            playerOverflowIconImageView = rootView.FindViewById<ImageView>(Resource.Id.playerOverflowIconImageView);
            playerSleepTimerImageView = rootView.FindViewById<ImageView>(Resource.Id.playerSleepTimerImageView);
            playerSleepTimerTextView = rootView.FindViewById<TextView>(Resource.Id.playerSleepTimerTextView);

            adBannerRelativeLayout = rootView.FindViewById<RelativeLayout>(Resource.Id.playerAdBannerRelativeLayout);
            bannerAdMoPubView = rootView.FindViewById<MoPubView>(Resource.Id.playerBannerAdMoPubView);
            placeholderAdImageView = rootView.FindViewById<ImageView>(Resource.Id.playerBannerPlaceholderImageView);
            // Tapping the placeholder ad flags the hosting MainActivity with
            // RefreshMemberSessionOnResume, then opens the premium purchase page in the browser.
            placeholderAdImageView.Click += (sender, e) =>
            {
                ((MainActivity) Activity).RefreshMemberSessionOnResume = true;
                OpenPremiumPurchasePage();
            };

            // Ads show when there is no member session or the member's premium is inactive. Here
            // isExpanded is still false, so no ad loads yet.
            AdsEnabled = app.App.MemberSession == null || !app.App.MemberSession.Member.PremiumIsActive();

            // The popup anchors to the overflow button. Its dismiss handler resets the overflow
            // icon that OverflowClicked switched to the selected look.
            overflowPopupMenu = new PopupMenu(Activity, playerOverflowRelativeLayout);
            overflowPopupMenu.Inflate(Resource.Menu.PlayerOverflow);
            overflowPopupMenu.MenuItemClick += OverflowMenuOnItemClicked;
            overflowPopupMenu.DismissEvent += OverflowMenuOnDismissed;

            playerPlayButtonRelativeLayout.ContentDescription = Resources.GetString(Resource.String.stop);

            // Same condition as the ad check, negated. SetupLayout reapplies it through
            // AdsEnabled, where the setter's equality check makes that a no-op.
            memberHasPremium = app.App.MemberSession != null && app.App.MemberSession.Member.PremiumIsActive();

            SetupLayout();

            viewModel = new PlayerViewModel(app.App);

            // events for expanding/collapsing
            expandPlayerOverlayView.Click += (sender, e) => ToggleExpanded(true);
            // The top bar only collapses. Expanding from the collapsed state goes through the
            // overlay view above.
            stateTogglerBarRelativeLayout.Click += (sender, e) => { if (isExpanded) ToggleExpanded(false); };

            // initial expanded toggle from notification
            if (Arguments != null && Arguments.ContainsKey(ExtraInitialExpandedState))
            {
                // The default of false applies only when the key holds no boolean, because
                // ContainsKey was already checked.
                ToggleExpanded(Arguments.GetBoolean(ExtraInitialExpandedState, false));
            }

            // setup and event for touch feedback
            SetupTouchFeedback(
                playerShareRelativeLayout, playerLikeRelativeLayout, playerDislikeRelativeLayout,
                playerOverflowRelativeLayout, playerFavoriteRelativeLayout, playerChannelInfoRelativeLayout);

            // events for controls
            playerShareRelativeLayout.Click += ShareClicked;
            playerLikeRelativeLayout.Click += LikeClicked;
            playerDislikeRelativeLayout.Click += DislikeClicked;
            playerOverflowRelativeLayout.Click += OverflowClicked;
            playerPlayButtonRelativeLayout.Click += PlayStopClicked;
            playerFavoriteRelativeLayout.Click += FavoriteClicked;
            playerChannelInfoRelativeLayout.Click += ChannelInfoClicked;

            // events for clipboard copy
            playerArtistTextView.LongClick += TrackLongClicked;
            playerTitleTextView.LongClick += TrackLongClicked;

            // watch for artstackview property changes so we can update the track info
            artworkStackView.PropertyChanged += ArtworkStackViewOnPropertyChanged;
            // Tiles are added without animation until a transition to expanded finishes and
            // TransitionEnded turns it back on.
            artworkStackView.AnimationEnabled = false;

            screenWidth = Resources.DisplayMetrics.WidthPixels;
            screenHeight = Resources.DisplayMetrics.HeightPixels;

            return rootView;
        }

        /// <summary>
        /// All view state is refreshed before the handlers are attached, so nothing missed while
        /// paused is left stale. A handler firing during this refresh would be redundant work.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            UpdateChannelData();

            UpdatePlayingTrack();
            UpdateCurrentTrack();
            UpdateVote();
            UpdatePlayStopButton();
            UpdateFavoriteState();
            UpdateSleepTimerIndicator();

            // Tiles are only rebuilt when there is a current track, because
            // SelectTileForCurrentTrack needs one to pick a tile.
            if (viewModel.CurrentTrack != null)
            {
                UpdateTrackTiles();
                SelectTileForCurrentTrack();
            }

            viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            app.App.PropertyChanged += AppOnPropertyChanged;
        }

        /// <summary>
        /// Unsubscribing here pairs with the subscriptions in OnResume, so handlers never stack up
        /// across pause and resume cycles. Stopping the ticker ends the per-minute text update
        /// loop.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();

            viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
            app.App.PropertyChanged -= AppOnPropertyChanged;

            StopUpdatingSleepTimer();
        }

        /// <summary>
        /// The banner is destroyed here as well as in the AdsEnabled setter. The null check covers
        /// destruction before OnCreateView ever ran.
        /// </summary>
        public override void OnDestroy()
        {
            if (bannerAdMoPubView != null)
            {
                bannerAdMoPubView.Destroy();
            }

            base.OnDestroy();
        }

        /// <summary>
        /// Only records the requested state on the hosting MainActivity (PlayerStatus). This
        /// fragment's layout is changed by ToggleExpandedForMain, not here.
        /// </summary>
        private void ToggleExpanded(bool expanded)
        {
            ((MainActivity) Activity).PlayerStatus = expanded ? MainActivity.PlayerState.Expanded : MainActivity.PlayerState.Collapsed;
        }

        /// <summary>
        /// Applies expanded or collapsed layout: bar height and colour, control margin, which texts
        /// and action rows show, and ad refresh. The order matters. isExpanded is assigned before
        /// UpdateStatus because status visibility depends on it. The artwork stack stays hidden
        /// with animation off until TransitionEnded is called.
        /// </summary>
        public void ToggleExpandedForMain(bool expanded)
        {
            // do nothing if we're already in the same state
            if (expanded == isExpanded)
            {
                return;
            }

            // disable tile animation and hide the stack while we transition
            artworkStackView.AnimationEnabled = false;
            artworkStackView.Visibility = ViewStates.Invisible;

            ViewGroup.LayoutParams statebarLayoutParams = stateTogglerBarRelativeLayout.LayoutParameters;
            statebarLayoutParams.Height = expanded? 
                Resources.GetDimensionPixelSize(Resource.Dimension.player_expanded_topbar_height):
                Resources.GetDimensionPixelSize(Resource.Dimension.player_collapsed_topbar_height);
            stateTogglerBarRelativeLayout.LayoutParameters = statebarLayoutParams;
            stateTogglerBarRelativeLayout.SetBackgroundColor(Resources.GetColor(expanded
                ? Resource.Color.player_expanded
                : Resource.Color.player_collapsed));

            ToggleVisible(expandPlayerRelativeLayout, !expanded);
            ToggleVisible(collapseIconImageView, expanded);
            ToggleVisible(expandPlayerOverlayView, !expanded);

            RelativeLayout.LayoutParams controlLayoutParams =
                (RelativeLayout.LayoutParams) playerControlRelativeLayout.LayoutParameters;
            controlLayoutParams.TopMargin = expanded
                ? Resources.GetDimensionPixelSize(Resource.Dimension.player_expanded_control_margin)
                : Resources.GetDimensionPixelSize(Resource.Dimension.player_collapsed_control_margin);
            playerControlRelativeLayout.LayoutParameters = controlLayoutParams;

            ToggleVisible(playerNowPlayingTextView, !expanded);
            ToggleVisible(playerChannelDirectorTextView, expanded);

            ToggleVisible(playerArtistTextView, expanded);
            ToggleVisible(playerTitleTextView, expanded);
            ToggleVisible(playerActionsLinearLayout, expanded);
            ToggleVisible(playerChannelControlsRelativeLayout, expanded);
            // The ad container only shows when expanded and ads are enabled. The banner view
            // inside it stays hidden until OnBannerLoaded reveals it.
            ToggleVisible(adBannerRelativeLayout, expanded && adsEnabled);

            bannerAdMoPubView.AutorefreshEnabled = expanded && adsEnabled;
            // On collapse, the banner view is hidden directly. On expand with ads, a fresh load is
            // requested, and OnBannerLoaded or OnBannerFailed then decides visibility.
            if (!expanded)
            {
                ToggleVisible(bannerAdMoPubView, false);
            }
            else if (adsEnabled)
            {
                bannerAdMoPubView.LoadAd();
            }

            isExpanded = expanded;

            UpdateStatus();
            if (!isExpanded)
            {
                // After collapsing, the browsed track is reset to the one actually playing, so the
                // next expand starts on the live track instead of a history tile.
                viewModel.CurrentTrack = viewModel.PlayingTrack;
                StopUpdatingSleepTimer();
            }
            else
            {
                // this fixes pending tiles since animation was disabled for the transition
                foreach (ArtworkStackView.Tile tile in artworkStackView.Tiles)
                {
                    artworkStackView.UpdateTile(tile);
                }

                UpdatePlayingTrack();
                UpdateCurrentTrack();
                UpdateSleepTimerIndicator();
            }
        }

        /// <summary>
        /// Finishes a transition begun in ToggleExpandedForMain. Tile animation returns only in the
        /// expanded state; the stack is shown in both states.
        /// </summary>
        public void TransitionEnded()
        {
            artworkStackView.AnimationEnabled = isExpanded;
            artworkStackView.Visibility = ViewStates.Visible;
        }

        public void OnBannerLoaded(MoPubView banner)
        {
            bannerAdMoPubView.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// A failed load hides only the banner view. The container stays visible when expanded, so
        /// the placeholder image remains visible.
        /// </summary>
        public void OnBannerFailed(MoPubView banner, MoPubErrorCode errorCode)
        {
            logger.Warn("Mopub banner failed to load: {0}", errorCode.Name());
            bannerAdMoPubView.Visibility = ViewStates.Gone;
        }

        public void OnBannerClicked(MoPubView banner)
        {
            logger.Info("MoPub ad clicked");
        }

        public void OnBannerExpanded(MoPubView banner)
        {
            logger.Warn("Warning: it appears we're setting up a terrible user experience here.");
        }

        public void OnBannerCollapsed(MoPubView banner)
        {
        }

        /// <summary>
        /// Hides a view as Gone, so it frees its layout space, unless useInvisible is set; then it
        /// is Invisible and keeps its space. Example: ToggleVisible(v, false, true) gives
        /// Invisible.
        /// </summary>
        private static void ToggleVisible(View v, bool visible, bool useInvisible = false)
        {
            v.Visibility = visible ? ViewStates.Visible : useInvisible ? ViewStates.Invisible : ViewStates.Gone;
        }

        /// <summary>
        /// Sizes the art stack and the spacing around it from the display height. Example: a 1920
        /// px display, a 200 px content margin and a 150 px ad banner leave 1570 px free. 73% of
        /// that is 1146, so with an art_stack_height of 1000 the stack is 1000 px. Then topMargin =
        /// 1000 / .73 * .27 / 3, which is about 123 px.
        /// </summary>
        private void SetupLayout()
        {
            // Must run before the height math below, because the banner height is only subtracted
            // while adsEnabled is true.
            AdsEnabled = !memberHasPremium;

            // determine how to resize the art stack (at most 73% of the free vertical space)
            int displayHeight = Resources.DisplayMetrics.HeightPixels;

            int freeVerticalSpace = displayHeight 
                                        - (Resources.GetDimensionPixelSize(Resource.Dimension.player_expanded_content_margin)
                                            + (adsEnabled ? Resources.GetDimensionPixelSize(Resource.Dimension.player_ad_banner_height) : 0));
            artStackHeight = (int) Math.Min(freeVerticalSpace * 0.73, Resources.GetDimensionPixelSize(Resource.Dimension.art_stack_height));

            // Rebuilds the full space from the stack height and splits the remaining 27% share
            // into thirds. When the stack is capped by the dimension, the margins follow the
            // capped height, not the real free space.
            int topMargin = (int) ((artStackHeight / .73) * .27 / 3);

            RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams) artworkStackView.LayoutParameters;
            layoutParams.Height = artStackHeight;
            layoutParams.TopMargin = topMargin;
            artworkStackView.LayoutParameters = layoutParams;

            RelativeLayout.LayoutParams artistLayoutParams = (RelativeLayout.LayoutParams) playerArtistTextView.LayoutParameters;
            artistLayoutParams.TopMargin = topMargin;
            playerArtistTextView.LayoutParameters = artistLayoutParams;

            RelativeLayout.LayoutParams actionsLayoutParams = (RelativeLayout.LayoutParams) playerActionsLinearLayout.LayoutParameters;
            // The actions row gets two margin units, plus the title margin, minus the negative
            // margin from the layout resources. With topMargin 123, that is 246 plus the title
            // margin minus the negative margin.
            actionsLayoutParams.TopMargin = topMargin * 2 + 
                    Resources.GetDimensionPixelSize(Resource.Dimension.player_expanded_track_title_margin) -
                    Resources.GetDimensionPixelSize(Resource.Dimension.player_actions_negative_margin);
            playerActionsLinearLayout.LayoutParameters = actionsLayoutParams;
        }

        /// <summary>
        /// The premium URI gets the member's SSO token appended before it is opened with
        /// ACTION_VIEW. Cancellation through the activity's ManualCts token just abandons the
        /// attempt without opening anything.
        /// </summary>
        private async void OpenPremiumPurchasePage()
        {
            try
            {
                Uri uri = await app.App.AddSSOTokenToUri(Config.PremiumUri, ((BaseActivity) Activity).ManualCts.Token, true);

                var intent = new Intent(Intent.ActionView);
                intent.SetData(global::Android.Net.Uri.Parse(uri.AbsoluteUri));
                StartActivity(intent);
            }
            catch (TaskCanceledException)
            {
                return;
            }
        }

        /// <summary>
        /// Refreshes the remaining-time text once a minute while the sleep timer is active. The
        /// options load first. Any previous loop is then cancelled before the new token source is
        /// stored, so only the newest loop holds the field. The first text update happens after the
        /// first one-minute wait, not right away.
        /// </summary>
        private async void StartUpdatingSleepTimer()
        {
            await viewModel.LoadSleepTimerOptions();

            StopUpdatingSleepTimer();
            var cts = new CancellationTokenSource();
            var token = cts.Token;
            sleepTimerIndicatorCts = cts;

            // android has a minute rounding for sleep timers when backgrounded at least. no sense in updating more often
            int millisecondDelay = 1000 * 60;

            try
            {
                await Task.Delay(millisecondDelay, token);
                // The loop ends on its own once the view model reports the timer inactive. It also
                // ends through cancellation from OnPause, a collapse, or
                // UpdateSleepTimerIndicator.
                while (viewModel != null && viewModel.SleepTimerActive)
                {
                    playerSleepTimerTextView.Text = viewModel.TimeRemainingAsString();

                    token.ThrowIfCancellationRequested();
                    await Task.Delay(millisecondDelay, token);
                }
            }
            catch (OperationCanceledException)
            {
                StopUpdatingSleepTimer();
            }
        }

        private void StopUpdatingSleepTimer()
        {
            if (sleepTimerIndicatorCts == null)
            {
                return;
            }

            sleepTimerIndicatorCts.Cancel();
            sleepTimerIndicatorCts.Dispose();
            sleepTimerIndicatorCts = null;
        }

        /// <summary>
        /// The dialog lists the option values as labels. The tapped index (args.Which) is mapped
        /// back through the keys, so both Select calls must enumerate SleepTimerOptions in the same
        /// order for a label to match its value.
        /// </summary>
        private void OpenSleepTimerDialog()
        {
            var builder = new AlertDialog.Builder(Activity, AlertDialog.ThemeDeviceDefaultDark);
            builder.SetTitle(Resource.String.sleep_timer_title);
            builder.SetItems(viewModel.SleepTimerOptions.Select(kv => kv.Value).ToArray(), (sender, args) =>
            {
                viewModel.SleepIn = viewModel.SleepTimerOptions.Select(kv => kv.Key).ToList()[args.Which];
            });
            builder.SetCancelable(true);

            sleepTimerDialog = builder.Create();
            sleepTimerDialog.Show();
        }

        /// <summary>
        /// Passed as a delegate to ShareUtil.BuildShareIntents, which supplies the network name. It
        /// returns null when there is nothing to share: no share URI or no current channel. With no
        /// current track it builds a channel message; otherwise a track message. The share URI is
        /// appended after a space in both cases.
        /// </summary>
        private ShareUtil.ShareObject BuildShareObject(string networkName)
        {
            var uri = viewModel.UriToShare();
            if (uri == null || viewModel.CurrentChannel == null)
            {
                return null;
            }

            string message;
            string subject;
            if (viewModel.CurrentTrack == null)
            {
                message = Resources.GetString(
                    Resource.String.player_share_channel_message,
                    viewModel.CurrentChannel.Name, "Android");
                subject =
                    Resources.GetString(
                        Resource.String.player_share_track_subject_format,
                        viewModel.CurrentChannel.Name,
                        "Example Radio");
            }
            else
            {
                message = Resources.GetString(
                    Resource.String.player_share_track_message_format,
                    viewModel.CurrentTrack.TrackTitle,
                    viewModel.CurrentChannel.Name,
                    networkName);
                subject =
                    Resources.GetString(
                        Resource.String.player_share_track_subject_format,
                        viewModel.CurrentTrack.TrackTitle,
                        "Example Radio");
            }
            message = message + " " + uri.AbsoluteUri;

            return new ShareUtil.ShareObject(message, subject);
        }

        /// <summary>
        /// Routes each view model property change to the updater for the affected views; names not
        /// listed are ignored. The Activity check drops events arriving while the fragment is
        /// detached, because the updaters read Resources and touch views.
        /// </summary>
        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Activity == null)
            {
                return;
            }

            switch (e.PropertyName)
            {
                case "CurrentChannel":
                    UpdateChannelData();
                    break;
                case "PlayingTrack":
                    UpdatePlayingTrack();
                    break;
                // A new current track changes the text and may also need new tiles, so tiles are
                // rebuilt before the matching tile is selected.
                case "CurrentTrack":
                    UpdateCurrentTrack();
                    UpdateTrackTiles();
                    SelectTileForCurrentTrack();
                    break;
                case "RecentTracks":
                    UpdateTrackTiles();
                    SelectTileForCurrentTrack();
                    break;
                case "CurrentPlaybackTime":
                    UpdateProgress();
                    break;
                case "MostRecentTrackImage":
                    ApplyRecentImageToTile();
                    break;
                case "CanVote":
                case "Upvoted":
                case "Downvoted":
                    UpdateVote();
                    break;
                case "State":
                    UpdateStatus();
                    UpdatePlayStopButton();
                    break;
                case "ChannelIsFavorite":
                    UpdateFavoriteState();
                    break;
                case "SleepTimerActive":
                    UpdateSleepTimerIndicator();
                    break;
            }
        }

        /// <summary>
        /// User selection in the artwork stack flows back into the view model. Setting CurrentTrack
        /// raises CurrentTrack, which runs UpdateCurrentTrack and reselects this same tile.
        /// </summary>
        private void ArtworkStackViewOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (Activity == null)
            {
                return;
            }

            if (args.PropertyName == "CurrentTile" && artworkStackView.CurrentTile != null)
            {
                // action info
                viewModel.CurrentTrack = artworkStackView.CurrentTile.Track;
            }
        }

        /// <summary>
        /// Reacts to application-wide changes: refreshed channel artwork, and a member session
        /// whose premium status flipped.
        /// </summary>
        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "LocalAssetUris":
                    artworkStackView.PlaceholderImage = app.GetChannelArt(viewModel.CurrentChannel);
                    break;
                case "MemberSession":
                    // A null session leaves memberHasPremium and the layout unchanged. Only a real
                    // change in premium status recomputes ads and sizing.
                    if (app.App.MemberSession != null && memberHasPremium != app.App.MemberSession.Member.PremiumIsActive())
                    {
                        memberHasPremium = app.App.MemberSession.Member.PremiumIsActive();

                        // do not try to modify the layout if we're not attached to an activity.
                        // SetupLayout() is called in OnCreateView() anyways.
                        if (Activity != null)
                        {
                            SetupLayout();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Only Idle shows the play icon and label; every other state, including Buffering, shows
        /// stop. Going idle also clears the progress ring.
        /// </summary>
        private void UpdatePlayStopButton()
        {
            playerPlayButtonImageView.SetImageResource(viewModel.State == AudioPlayer.PlayerState.Idle
                ? Resource.Drawable.ic_play
                : Resource.Drawable.ic_stop);

            playerPlayButtonRelativeLayout.ContentDescription = Resources.GetString(viewModel.State == AudioPlayer.PlayerState.Idle
                ? Resource.String.play
                : Resource.String.stop);

            if (viewModel.State == AudioPlayer.PlayerState.Idle)
            {
                playerProgressBar.Progress = 0;
            }
        }

        /// <summary>
        /// Sets the now-playing line from the player state. Playing restores the track title that
        /// Buffering replaced. States not listed leave the text as it was.
        /// </summary>
        private void UpdateStatus()
        {
            switch (viewModel.State)
            {
                case AudioPlayer.PlayerState.Buffering:
                    playerNowPlayingTextView.SetText(Resource.String.buffering);
                    break;
                case AudioPlayer.PlayerState.Playing:
                    UpdatePlayingTrack();
                    break;
                case AudioPlayer.PlayerState.Idle:
                    playerNowPlayingTextView.SetText(string.Empty, TextView.BufferType.Normal);
                    break;
            }

            // When collapsed, the line and spacer show only while the player is not idle, and
            // collapse to Gone when idle. When expanded, they are Invisible so the layout keeps
            // their space.
            ToggleVisible(playerNowPlayingTextView, viewModel.State != AudioPlayer.PlayerState.Idle && !isExpanded, isExpanded);
            ToggleVisible(playerChannelNameSpacerView, viewModel.State != AudioPlayer.PlayerState.Idle && !isExpanded, isExpanded);
        }

        /// <summary>
        /// With no channel, only the share button is hidden and the old channel texts stay.
        /// Otherwise the name, the director credit and the placeholder art are refreshed, and
        /// sharing shows only when there is a share URI.
        /// </summary>
        private void UpdateChannelData()
        {
            if (viewModel.CurrentChannel == null)
            {
                ToggleVisible(playerShareRelativeLayout, false);
                return;
            }

            playerChannelNameTextView.SetText(viewModel.CurrentChannel.Name, TextView.BufferType.Normal);
            playerChannelDirectorTextView.SetText(Resources.GetString(
                Resource.String.player_channel_dj_credit,
                viewModel.CurrentChannel.ChannelDirector),
                TextView.BufferType.Normal);

            ToggleVisible(playerShareRelativeLayout, viewModel.UriToShare() != null, true);

            artworkStackView.PlaceholderImage = app.GetChannelArt(viewModel.CurrentChannel);
        }

        /// <summary>
        /// Matches by track Id. When the current track has no tile yet, the selection is left as it
        /// was.
        /// </summary>
        private void SelectTileForCurrentTrack()
        {
            if (viewModel.CurrentTrack == null)
            {
                return;
            }

            // try select the tile with the current track id
            ArtworkStackView.Tile found =
                artworkStackView.Tiles.FirstOrDefault(t => t.Track.Id == viewModel.CurrentTrack.Id);
            if (found == null)
            {
                return;
            }

            // select the tile
            artworkStackView.CurrentTile = found;
        }

        /// <summary>
        /// Puts the view model's latest image onto the tile of the newest recent track. That
        /// track's tile is matched with == on the track object rather than by Id. The tile is
        /// redrawn even when there are no image bytes or decoding fails.
        /// </summary>
        private void ApplyRecentImageToTile()
        {
            // check track has recent image and do they we have a matching tile
            IxsaZoAPI.Track recentTrack = viewModel.RecentTracks.LastOrDefault();
            byte[] imageBytes = viewModel.MostRecentTrackImage;
            if (recentTrack == null)
            {
                return;
            }

            ArtworkStackView.Tile recentTile =
                artworkStackView.Tiles.FirstOrDefault(tile => tile.Track == recentTrack);
            if (recentTile == null)
            {
                return;
            }

            // update tile with image
            if (imageBytes != null)
            {
                // The decode is bounded by the screen size. A null result keeps the tile's
                // existing image.
                Bitmap recentImage = BitmapUtil.MemorySafeBitmapDecode(imageBytes, screenWidth, screenHeight, true);
                if (recentImage != null)
                {
                    recentTile.Image = recentImage;
                }
            }
            artworkStackView.UpdateTile(recentTile);
        }

        /// <summary>
        /// Makes the tile set match viewModel.RecentTracks. It first removes tiles whose track Id
        /// is gone, then adds a tile for each recent track without one. The newest track's tile
        /// takes the view model's latest image. Older tracks with default artwork are fetched
        /// afterwards, one at a time, in the order they were added. Tracks without artwork are
        /// marked not pending right away.
        /// </summary>
        private async void UpdateTrackTiles()
        {
            // we iterate through current tiles in reverse to account for track counts >= total recent tracks
            var artworkToFetch = new List<Tuple<IxsaZoAPI.Track, ArtworkStackView.Tile>>();
            // ToList copies the tiles, so removing from the stack does not disturb this
            // enumeration.
            foreach (ArtworkStackView.Tile t in artworkStackView.Tiles.Reverse().ToList())
            {
                if (viewModel.RecentTracks.All(track => track.Id != t.Track.Id))
                {
                    artworkStackView.Remove(t);
                    logger.Debug("Removing old tile: {0}", t.Track.TrackTitle);
                }
            }

            // add tiles
            foreach (IxsaZoAPI.Track track in viewModel.RecentTracks)
            {
                // skip if we have a match already
                if (artworkStackView.Tiles.All(tile => tile.Track.Id != track.Id))
                {
                    // note: we assume the most recent track will always have an image and that we don't need a diff
                    //       check since this would be the place we'd notice a difference.
                    bool isLastTrack = track.Id == viewModel.RecentTracks.Last().Id;
                    ArtworkStackView.Tile tile = new ArtworkStackView.Tile
                    {
                        Time = viewModel.GetTrackLastPlayed(track),
                        Image = (isLastTrack && viewModel.MostRecentTrackImage != null)
                            ? BitmapUtil.MemorySafeBitmapDecode(viewModel.MostRecentTrackImage, screenWidth, screenHeight, true)
                            : null,
                        Track = track
                    };

                    artworkStackView.Add(tile);

                    // if not the last track, start a bg task to fetch the image
                    if (!isLastTrack)
                    {
                        if (track.HasDefaultArtwork)
                        {
                            artworkToFetch.Add(new Tuple<IxsaZoAPI.Track, ArtworkStackView.Tile>(track, tile));
                        }
                        else
                        {
                            // track has no artwork, mark image as pending = false and update ui
                            tile.Pending = false;
                            artworkStackView.UpdateTile(tile);
                        }
                    }
                }
            }

            // Each fetch is awaited in turn on the calling context, so tiles fill in one by one. A
            // failure is logged, and the tile is still marked not pending and redrawn without an
            // image.
            foreach (var (track, tile) in artworkToFetch)
            {
                try
                {
                    byte[] image = await app.App.Api.GetProportionallyScaledImage(track.DefaultImageUrlString, screenWidth, CancellationToken.None);
                    tile.Image = BitmapUtil.MemorySafeBitmapDecode(image, screenWidth, screenHeight, true);
                }
                catch (Exception e)
                {
                    logger.WarnException("Artwork not loaded: " + track.TrackTitle, e);
                }
                tile.Pending = false;
                artworkStackView.UpdateTile(tile);
            }
        }

        /// <summary>
        /// Without a playing track, the previous text and progress maximum stay. RawLength sets the
        /// progress ring's maximum, and a null length gives 0.
        /// </summary>
        private void UpdatePlayingTrack()
        {
            if (viewModel.PlayingTrack == null)
            {
                return;
            }

            // track info
            playerNowPlayingTextView.SetText(viewModel.PlayingTrack.TrackTitle, TextView.BufferType.Normal);

            // time bar
            playerProgressBar.Max = viewModel.PlayingTrack.RawLength ?? 0;
        }

        /// <summary>
        /// With no browsed track, a playlist-preview label shows in place of the artist and the
        /// title is cleared.
        /// </summary>
        private void UpdateCurrentTrack()
        {
            IxsaZoAPI.Track track = viewModel.CurrentTrack;
            if (track == null)
            {
                playerArtistTextView.SetText(Resource.String.playlist_preview);
                playerTitleTextView.SetText(string.Empty, TextView.BufferType.Normal);
                return;
            }

            playerArtistTextView.SetText(track.Artist.Name, TextView.BufferType.Normal);
            // DisplayTitle is used when it has text. Otherwise TrackTitle is used.
            playerTitleTextView.SetText(string.IsNullOrEmpty(track.DisplayTitle) ? track.TrackTitle : track.DisplayTitle, TextView.BufferType.Normal);
        }

        /// <summary>
        /// Progress is the playback time in whole seconds, truncated: 95.7 seconds gives 95. It is
        /// reset to 0 when there is no time or the player is idle.
        /// </summary>
        private void UpdateProgress()
        {
            if (!viewModel.CurrentPlaybackTime.HasValue || viewModel.State == AudioPlayer.PlayerState.Idle)
            {
                playerProgressBar.Progress = 0;
                return;
            }

            playerProgressBar.Progress = (int)viewModel.CurrentPlaybackTime.Value.TotalSeconds;
        }

        /// <summary>
        /// Invisible rather than Gone, so the share and overflow buttons in the actions row keep
        /// their positions when voting is unavailable.
        /// </summary>
        private void UpdateVote()
        {
            playerLikeRelativeLayout.Visibility = playerDislikeRelativeLayout.Visibility =
                viewModel.CanVote ? ViewStates.Visible : ViewStates.Invisible;

            playerLikeIconImageView.SetImageResource(viewModel.Upvoted
                ? Resource.Drawable.ic_like_selected
                : Resource.Drawable.ic_like);

            playerDislikeIconImageView.SetImageResource(viewModel.Downvoted
                ? Resource.Drawable.ic_dislike_selected
                : Resource.Drawable.ic_dislike);
        }

        private void UpdateFavoriteState()
        {
            playerFavoriteIconImageView.SetImageResource(viewModel.ChannelIsFavorite
                ? Resource.Drawable.ic_favorite_highlight
                : Resource.Drawable.ic_favorite);
        }

        private void UpdateSleepTimerIndicator()
        {
            ToggleVisible(playerSleepTimerImageView, viewModel.SleepTimerActive);
            ToggleVisible(playerSleepTimerTextView, viewModel.SleepTimerActive);

            if (viewModel.SleepTimerActive && isExpanded)
            {
                StartUpdatingSleepTimer();
            }
            else
            {
                StopUpdatingSleepTimer();
            }
        }

        /// <summary>
        /// The chooser is built from BuildShareObject, which can return null when there is nothing
        /// to share.
        /// </summary>
        private void ShareClicked(object sender, EventArgs e)
        {
            if (Activity == null)
            {
                return;
            }

            Intent chooserIntent = ShareUtil.BuildShareIntents(BuildShareObject, Activity);
            StartActivity(Intent.CreateChooser(chooserIntent, Resources.GetText(Resource.String.player_share_chooser_title)));
        }

        /// <summary>
        /// Flips the upvote in the view model; the resulting Upvoted event redraws the icons
        /// through UpdateVote.
        /// </summary>
        private void LikeClicked(object sender, EventArgs e)
        {
            if (!viewModel.CanVote)
                return;

            viewModel.Upvoted = !viewModel.Upvoted;
        }

        private void DislikeClicked(object sender, EventArgs e)
        {
            if (!viewModel.CanVote)
                return;

            viewModel.Downvoted = !viewModel.Downvoted;
        }

        /// <summary>
        /// The overflow icon stays in its selected look until OverflowMenuOnDismissed resets it.
        /// </summary>
        private void OverflowClicked(object sender, EventArgs e)
        {
            overflowPopupMenu.Show();
            playerOverflowIconImageView.SetImageResource(Resource.Drawable.ic_overflow_selected);
        }

        /// <summary>
        /// Any non-idle state is toggled on the view model. From idle, the activity is asked to
        /// tune in with the All channel-list context and null arguments.
        /// </summary>
        private void PlayStopClicked(object sender, EventArgs e)
        {
            if (viewModel.State != AudioPlayer.PlayerState.Idle)
            {
                viewModel.TogglePlayback();
                return;
            }

            ((MainActivity)Activity).TuneIn(null, AudioPlayer.ChannelListContext.All, null);
        }

        /// <summary>
        /// The toast text is picked from the favourite state before toggling: saving when the
        /// channel is not a favourite yet, removing when it is.
        /// </summary>
        private void FavoriteClicked(object sender, EventArgs e)
        {
            if (viewModel.CurrentChannel == null)
                return;

            string toast = Resources.GetString(
                viewModel.ChannelIsFavorite ? Resource.String.removing_favorite : Resource.String.saving_favorite,
                viewModel.CurrentChannel.Name);
            global::Android.Widget.Toast.MakeText(Activity, toast, global::Android.Widget.ToastLength.Short).Show();

            viewModel.ToggleFavorite();
        }

        private void ChannelInfoClicked(object sender, EventArgs e)
        {
            ((MainActivity)Activity).NavigateTo(new ChannelDetailFragment(viewModel.CurrentChannel));
        }

        /// <summary>
        /// Copies "Artist - DisplayTitle" of the browsed track to the clipboard, with the channel
        /// name in the clip's label. Nothing happens without both a channel and a track.
        /// </summary>
        private void TrackLongClicked(object sender, EventArgs e)
        {
            if (viewModel.CurrentChannel == null || viewModel.CurrentTrack == null)
                return;

            ClipboardManager clipboard = (ClipboardManager)Activity.GetSystemService(Context.ClipboardService);
            clipboard.PrimaryClip = ClipData.NewPlainText(
                Resources.GetString(Resource.String.copied_to_clipboard, viewModel.CurrentChannel.Name),
                viewModel.CurrentTrack.Artist.Name + " - " + viewModel.CurrentTrack.DisplayTitle);
            Toast.MakeText(Activity, Resource.String.track_copied_toast, ToastLength.Long).Show();
        }

        /// <summary>
        /// The listen entry opens stream selection for the active network type. When the network is
        /// Unavailable, it goes to the account screen instead.
        /// </summary>
        private void OverflowMenuOnItemClicked(object sender, PopupMenu.MenuItemClickEventArgs e)
        {
            switch (e.Item.ItemId)
            {
                case Resource.Id.playerOverflowListen:
                    MainActivity mainActivity = (MainActivity) Activity;
                    if (app.App.ActiveNetworkType == IxsaZoApplication.NetworkType.Unavailable)
                    {
                        mainActivity.NavigateTo("account");
                        return;
                    }

                    mainActivity.NavigateTo(new StreamSetSelectorFragment(app.App.ActiveNetworkType));
                    break;
                case Resource.Id.playerOverflowSleepTimer:
                    OpenSleepTimerDialog();
                    break;
            }
        }

        private void OverflowMenuOnDismissed(object sender, PopupMenu.DismissEventArgs e)
        {
            playerOverflowIconImageView.SetImageResource(Resource.Drawable.ic_overflow);
        }

        // utility methods

        private void SetupTouchFeedback(params View[] views)
        {
            foreach (View view in views)
            {
                view.Touch += ViewTouchChanged;
            }
        }

        /// <summary>
        /// Highlights a control while a finger is down and clears the highlight on release or
        /// cancel. Handled is set to false, so the view's own Click handler still runs after this
        /// feedback.
        /// </summary>
        private void ViewTouchChanged(object sender, View.TouchEventArgs e)
        {
            View view = (View)sender;
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    view.SetBackgroundResource(Resource.Color.player_selected);
                    break;
                case MotionEventActions.Cancel:
                case MotionEventActions.Up:
                    view.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                    break;
            }

            e.Handled = false;
        }
    }
}
