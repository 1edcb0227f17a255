using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Playback;

namespace IxsaZo.Android
{
    /// <summary>
    /// The signed-in member's screen: the content screens over the player and a bar of the sections
    /// (NavRes keys). A section or a screen opened from one goes on the back stack, so the back key
    /// returns. The player is collapsed under the content, or expanded over all of it until the back
    /// key or its top bar collapses it; the intent's extra PlayerFragment.ExtraInitialExpandedState
    /// opens it expanded.
    /// </summary>
    [Activity(Label = "@string/network_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : BaseActivity, ActionBar.IOnNavigationListener
    {
        public enum PlayerState { Expanded, Collapsed }

        private static readonly string[] Sections = { NavRes.KeyChannels, NavRes.KeyRadioShows, NavRes.KeyPremium, NavRes.KeyAccount };

        private readonly Logger logger = LogManager.GetLogger("MainActivity");
        private LinearLayout navigationLinearLayout;
        private ContentFragment currentFragment;
        private PlayerFragment playerFragment;
        private PlayerState playerStatus = PlayerState.Collapsed;
        private bool contentResumedExpanded;

        /// <summary>
        /// Expanding hides the content and the sections; the player's change ends at once. Collapsing
        /// gives the content screen the resume it skipped if it resumed under the expanded player.
        /// </summary>
        public PlayerState PlayerStatus
        {
            get => playerStatus;
            set
            {
                playerStatus = value;
                var expanded = value == PlayerState.Expanded;
                FindViewById(Resource.Id.contentFrameLayout).Visibility = navigationLinearLayout.Visibility = expanded ? ViewStates.Gone : ViewStates.Visible;
                if (playerFragment.IsViewCreated())
                {
                    playerFragment.ToggleExpandedForMain(expanded);
                    playerFragment.TransitionEnded();
                }
                if (!expanded && contentResumedExpanded)
                {
                    currentFragment.OnPause();
                    currentFragment.OnResume();
                }
            }
        }

        /// <summary>
        /// Set before leaving for the purchase page: the next resume reloads the member session.
        /// </summary>
        public bool RefreshMemberSessionOnResume { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.main_layout);
            InitActionBar(false);

            navigationLinearLayout = FindViewById<LinearLayout>(Resource.Id.navigationLinearLayout);
            foreach (var key in Sections)
            {
                var item = LayoutInflater.Inflate(Resource.Layout.nav_item, navigationLinearLayout, false);
                item.FindViewById<TextView>(Resource.Id.navItemLabel).SetText(NavRes.GetLabel(key));
                item.Click += (sender, e) => NavigateTo(key);
                navigationLinearLayout.AddView(item);
            }

            FragmentManager.BeginTransaction().Replace(Resource.Id.contentFrameLayout, NewSection(NavRes.KeyChannels)).Commit();
            playerFragment = new PlayerFragment {Arguments = Intent.Extras};
            FragmentManager.BeginTransaction().Replace(Resource.Id.playerFrameLayout, playerFragment).Commit();
            App.PropertyChanged += AppOnPropertyChanged;
            AppOnPropertyChanged(App, new PropertyChangedEventArgs(nameof(App.KeepScreenOn)));
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            App.PropertyChanged -= AppOnPropertyChanged;
        }

        protected override async void OnResume()
        {
            base.OnResume();
            if (!RefreshMemberSessionOnResume)
            {
                return;
            }
            RefreshMemberSessionOnResume = false;
            try
            {
                await App.RefreshMemberSessionAsync(ManualCts.Token);
            }
            catch (Exception e)
            {
                logger.WarnException("Member session not refreshed", e);
            }
        }

        /// <summary>
        /// Opens a section; the one shown already stays as it is.
        /// </summary>
        public void NavigateTo(string key)
        {
            var fragment = key == currentFragment?.Key ? null : NewSection(key);
            if (fragment != null)
            {
                NavigateTo(fragment);
            }
        }

        /// <summary>
        /// Opens the screen, collapsing the player over it.
        /// </summary>
        public void NavigateTo(ContentFragment fragment)
        {
            if (PlayerStatus == PlayerState.Expanded)
            {
                PlayerStatus = PlayerState.Collapsed;
            }
            FragmentManager.BeginTransaction().Replace(Resource.Id.contentFrameLayout, fragment).AddToBackStack(fragment.Key).Commit();
        }

        public void FinishCurrentFragment()
        {
            FragmentManager.PopBackStack();
        }

        /// <summary>
        /// Plays the channel; with none, the channel the player was last on.
        /// </summary>
        public void TuneIn(IxsaZoAPI.Channel channel, AudioPlayer.ChannelListContext listContext, IxsaZoAPI.ChannelFilter filter = null)
        {
            // A channel of an earlier start can't be resumed yet: the player keeps none across starts.
            channel = channel ?? App.AudioPlayer.CurrentChannel;
            if (channel != null)
            {
                App.AudioPlayer.PlayChannel(channel, listContext, filter);
            }
        }

        public override void OnBackPressed()
        {
            if (PlayerStatus == PlayerState.Expanded)
            {
                PlayerStatus = PlayerState.Collapsed;
                return;
            }
            base.OnBackPressed();
        }

        public bool OnNavigationItemSelected(int itemPosition, long itemId)
        {
            return currentFragment != null && currentFragment.OnNavigationItemSelected(itemPosition, itemId);
        }

        /// <summary>
        /// Called by the content screen that resumes: its title, and its section marked in the bar.
        /// </summary>
        internal void Shown(ContentFragment fragment)
        {
            currentFragment = fragment;
            contentResumedExpanded = playerStatus == PlayerState.Expanded;
            ActionBar.Title = fragment.Title;
            if (Array.IndexOf(Sections, fragment.Key) < 0)
            {
                return;
            }
            for (var i = 0; i < Sections.Length; i++)
            {
                var selected = Sections[i] == fragment.Key;
                var item = navigationLinearLayout.GetChildAt(i);
                item.FindViewById<ImageView>(Resource.Id.navItemIcon).SetImageResource(NavRes.GetIcon(Sections[i], selected));
                item.FindViewById<TextView>(Resource.Id.navItemLabel).SetTextColor(Resources.GetColor(NavRes.GetColor(selected)));
            }
        }

        /// <summary>
        /// The screen of a section.
        /// </summary>
        private static ContentFragment NewSection(string key)
        {
            switch (key)
            {
                case NavRes.KeyChannels:
                    return new ChannelNavigatorFragment();
                case NavRes.KeyRadioShows:
                    return new RadioShowsFragment();
                case NavRes.KeyPremium:
                    return new PremiumFragment();
                case NavRes.KeyAccount:
                    return new AccountFragment();
                default:
                    return null;
            }
        }

        /// <summary>
        /// The window follows KeepScreenOn; at log out (no member session) the tour takes the
        /// place of every screen.
        /// </summary>
        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(App.KeepScreenOn))
            {
                if (App.KeepScreenOn) Window.AddFlags(WindowManagerFlags.KeepScreenOn);
                else Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
            }
            else if (e.PropertyName == nameof(App.MemberSession) && App.MemberSession == null)
            {
                StartActivity(new Intent(this, typeof(TourFragmentActivity)).AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask));
            }
        }
    }
}
