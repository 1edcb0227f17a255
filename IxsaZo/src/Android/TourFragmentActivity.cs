/*
 * Shows a seven-page swipe tour with dot indicators, and is where the sign-in and sign-up flows
 * come back to. Each dot mirrors and selects its page, and the two buttons start LoginActivity or
 * SignupMethodsActivity for a result. An Ok result carries NewUserFlag, which picks
 * PremiumUpsellActivity for a new account and MainActivity otherwise, and then the tour finishes.
 * Each pager fragment inflates one tour layout and keeps that layout id in its arguments.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Fragment = Android.Support.V4.App.Fragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;

namespace IxsaZo.Android
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait,
        Label = "@string/network_name",
        Icon = "@drawable/icon"
    )]
    public class TourFragmentActivity : BaseActivity
    {
        /// <summary>
        /// Extra key for the boolean new-user flag that the signup and link screens set on the
        /// intents they return.
        /// </summary>
        public const string NewUserFlag = "NewUser";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.tour);

            var pager = FindViewById<ViewPager>(Resource.Id.tour_pager);
            pager.Adapter = new TourPagerAdapter(SupportFragmentManager);

            // Must stay one dot per page, since PageSelected indexes this array by page position.
            var dots = new[]
            {
                FindViewById<ImageView>(Resource.Id.dot0),
                FindViewById<ImageView>(Resource.Id.dot1),
                FindViewById<ImageView>(Resource.Id.dot2),
                FindViewById<ImageView>(Resource.Id.dot3),
                FindViewById<ImageView>(Resource.Id.dot4),
                FindViewById<ImageView>(Resource.Id.dot5),
                FindViewById<ImageView>(Resource.Id.dot6),
            };

            var existingButton = FindViewById<Button>(Resource.Id.existing_button);
            var freeButton = FindViewById<Button>(Resource.Id.free_button);

            // Resets every dot and then fills the selected one, so exactly one dot is filled after
            // a page change.
            pager.PageSelected += (sender, e) =>
            {
                foreach (var imageView in dots)
                {
                    imageView.SetImageResource(Resource.Drawable.unfilled_circle);
                }
                dots[e.Position].SetImageResource(Resource.Drawable.filled_circle);
            };

            for (var i = 0; i < dots.Length; i++)
            {
                // Copying the index keeps each handler on its own page; capturing i would give
                // every dot the loop's final value of 7.
                var dotIndex = i;
                dots[i].Click += (sender, args) => pager.SetCurrentItem(dotIndex, true);
            }

            existingButton.Click += (s, e) => {
                var signinIntent = new Intent(this, typeof(LoginActivity));
                StartActivityForResult(signinIntent, 0);
            };

            freeButton.Click += (s, e) => {
                var signupIntent = new Intent(this, typeof(SignupMethodsActivity));
                StartActivityForResult(signupIntent, 0);
            };
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if(resultCode != Result.Ok)
            {
                return;
            }

            // A missing flag reads as false and leads to the main screen.
            var isNewUser = data.GetBooleanExtra(NewUserFlag, false);
            StartActivity(isNewUser ? typeof(PremiumUpsellActivity) : typeof(MainActivity));
            Finish();
        }

        #region Tour Pager

        /// <summary>
        /// Holds seven fragments made up front, and GetItem returns the same instances each time.
        /// </summary>
        private class TourPagerAdapter : FragmentPagerAdapter
        {
            private readonly BaseFragment[] fragments;

            public TourPagerAdapter(FragmentManager fm) : base(fm)
            {
                fragments = new[]
                {
                    new BaseFragment(Resource.Layout.tour_step_0),
                    new BaseFragment(Resource.Layout.tour_step_1),
                    new BaseFragment(Resource.Layout.tour_step_2),
                    new BaseFragment(Resource.Layout.tour_step_3),
                    new BaseFragment(Resource.Layout.tour_step_4),
                    new BaseFragment(Resource.Layout.tour_step_5),
                    new BaseFragment(Resource.Layout.tour_step_6),
                };
            }

            public override int Count
            {
                get { return fragments.Length; }
            }

            public override Fragment GetItem(int position)
            {
                return fragments[position];
            }
        }

        private class BaseFragment : Fragment
        {
            private const string LayoutKey = "layout";

            private int layout;

            [IxsaZo.Annotations.UsedImplicitly]
            public BaseFragment()
            {
                // The framework recreates a fragment through this parameterless constructor, so
                // the layout id has to come back from Arguments.
                if (Arguments == null)
                {
                    Arguments = new Bundle();
                }
            }

            public BaseFragment(int layout)
            {
                this.layout = layout;

                if (Arguments == null)
                {
                    Arguments = new Bundle();
                }
            }

            public override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                // A recreated fragment starts with layout 0 and takes the saved id from Arguments,
                // while a new one falls back to the value from its constructor.
                layout = Arguments.GetInt(LayoutKey, layout);
            }

            public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
            {
                return inflater.Inflate(layout, container, false);
            }

            public override void OnPause()
            {
              
                base.OnPause();
                // Stores the layout id so that a fragment rebuilt later through the empty
                // constructor inflates the same page.
                Arguments.PutInt(LayoutKey, layout);
            }
        }

        #endregion
    }
}
