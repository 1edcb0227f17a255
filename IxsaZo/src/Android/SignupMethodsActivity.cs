/*
 * Offers the sign-up choices Google+, Facebook and e-mail, building on AuthMethodsActivity. E-mail
 * opens SignupEmailActivity, while the social choices go through the inherited SocialAuth, and a
 * thrown message is shown in place of the sign-up question. Any Ok result from a child screen
 * becomes a fresh TourFragmentActivity intent carrying the new-user flag, is returned to the
 * caller, and this screen finishes.
 */
using IxsaZo.Logging;
using IxsaZo.ViewModels;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Threading.Tasks;
using Android.Views.InputMethods;

namespace IxsaZo.Android
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait,
		Label = "@string/sign_up",
        ParentActivity = typeof(TourFragmentActivity)
    )]
    public class SignupMethodsActivity : AuthMethodsActivity
    {
        private TextView signupQuestion;

        private TextView errorMessage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The window feature has to be requested before SetContentView adds content; the base
            // OnCreate overload then runs with the layout already in place.
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.activity_signup);

            var methods = new[] { Method.GooglePlus, Method.Facebook, Method.Email };
            OnCreate(savedInstanceState, methods);

            signupQuestion = (TextView)FindViewById(Resource.Id.signup_question);

            errorMessage = (TextView)FindViewById(Resource.Id.error_message);
            // ClearError touches both views, so it comes after their lookup. It starts the screen
            // with the question shown and no error.
            ClearError();
        }

        public override async void StartAuth(Method method)
        {
            // IsLoading comes from the base class; while it is set, further taps are ignored.
            if (IsLoading)
            {
                return;
            }

            if (method == Method.Email)
            {
                StopLoadingIndicators();
                var intent = new Intent(this, typeof(SignupEmailActivity));
                StartActivityForResult(intent, 0);
                return;
            }

            try
            {
                ClearError();
                // Errors from SocialAuth surface here: cancellation is dropped silently, and any
                // other exception shows its message.
                await SocialAuth(method);
            }
            catch (TaskCanceledException)
            {
                //we catch the manual cancellation exception but ignore it
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }

        private void ClearError()
        {
            errorMessage.Visibility = ViewStates.Gone;
            signupQuestion.Visibility = ViewStates.Visible;
        }

        private void ShowError(string message)
        {
            errorMessage.Text = message;
            errorMessage.Visibility = ViewStates.Visible;
            signupQuestion.Visibility = ViewStates.Gone;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (resultCode == Result.Ok)
            {
                var intent = new Intent(this, typeof(TourFragmentActivity));
                // Only the new-user flag is copied into the new intent, and a missing flag counts
                // as false.
                intent.PutExtra(TourFragmentActivity.NewUserFlag, data.GetBooleanExtra(TourFragmentActivity.NewUserFlag, false));
                SetResult(Result.Ok, intent);
                Finish();
            }
        }
    }
}
