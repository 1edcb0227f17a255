/*
 * Login screen that offers Google+ and Facebook buttons through AuthMethodsActivity next to an
 * email and password form. OnCreate sets the layout before calling the base overload, so the
 * option rows can be found, and then binds the form views. Submitting the form calls
 * LoginViewModel.Login. Per-field problems appear under each field, and other failures appear in a
 * banner at the top. On success the screen logs analytics, reports a status event and replaces the
 * whole task with either the main screen or the upsell screen, depending on premium status.
 * SetLoading keeps IsLoading in step with the button and progress views so repeated submits are
 * ignored.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using IxsaZo.ViewModels;
using IxsaZo.Logging;
using Android.Content;
using Android.Content.PM;
using IxsaZo.Api;


namespace IxsaZo.Android
{

    [Activity(Label = "@string/log_in", ScreenOrientation = ScreenOrientation.Portrait, ParentActivity = typeof(TourFragmentActivity))]
    public class LoginActivity : AuthMethodsActivity
    {
        private ScrollView mainScrollView;
        private TextView loginPrompt, errorMessageTextView;
        private EditText emailField;
        private TextView emailErrorTextView;
        private EditText passwordField;
        private TextView passwordErrorTextView;
        private Button loginButton;
        private RelativeLayout loadingIndicator;
        private TextView forgotPassword;
        private LoginViewModel loginModel;

        public LoginActivity() {}

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Window features must be requested before SetContentView, and the layout must exist
            // before the base overload looks up option views.
            RequestWindowFeature(WindowFeatures.ActionBar);
            SetContentView(Resource.Layout.LoginLayout);

            // Only the social methods get option rows here; email login goes through the form
            // below.
            base.OnCreate(savedInstanceState, new[] {Method.GooglePlus, Method.Facebook});

            // Setup member fields
            mainScrollView = (ScrollView) FindViewById(Resource.Id.loginScrollView);
            loginPrompt = (TextView) FindViewById(Resource.Id.loginPrompt);
            errorMessageTextView = (TextView) FindViewById(Resource.Id.loginErrorText);
            emailField = (EditText) FindViewById(Resource.Id.loginEmail);
            emailErrorTextView = (TextView) FindViewById(Resource.Id.loginEmailError);
            passwordField = (EditText) FindViewById(Resource.Id.loginPassword);
            passwordErrorTextView = (TextView) FindViewById(Resource.Id.loginPasswordError);
            loginButton = (Button) FindViewById(Resource.Id.loginButton);
            loadingIndicator = (RelativeLayout) FindViewById(Resource.Id.loadingLayout);
            forgotPassword = (TextView) FindViewById(Resource.Id.forgot_password);
            loginModel = new LoginViewModel(((Application)Application).App);

            InitEditTextFont(emailField, passwordField);
            // Start with the login button shown, the progress view hidden, all errors hidden and
            // the prompt visible.
            SetLoading(false);
            ClearFieldErrors();
            ClearError();

            // Both the keyboard's editor action on the password field and the button tap run the
            // same login handler.
            passwordField.EditorAction += ProcessLogin;
            loginButton.Click += ProcessLogin;
            forgotPassword.Click += StartForgotPasswordActivity;
        }

        /// <summary>
        /// Social taps are ignored while an email login is in progress. Errors are caught here
        /// because an exception thrown from an async void method cannot be caught by its caller.
        /// </summary>
        public override async void StartAuth(Method method)
        {
            if (IsLoading) { return; }
            ClearError();

            try
            {
                await SocialAuth(method);
            }
            catch (Exception ex)
            {
                DisplayError(ex.Message);
            }
        }

        /// <summary>
        /// Async void event handler: every exception is caught inside, and SetLoading(false) runs
        /// on each failure path so the form can be submitted again.
        /// </summary>
        private async void ProcessLogin(Object sender, EventArgs e)
        {
            if (IsLoading)
            {
                return;
            }

            SetLoading(true);
            ClearFieldErrors();
            ClearError();
            try
            {
                // Passes ManualCts.Token so the login request can be cancelled through that token
                // source.
                IxsaZoAPI.MemberSession session = await loginModel.Login(emailField.Text, passwordField.Text, ManualCts.Token);

                Analytics.LogEvent(Analytics.LOGIN, "event_parameters", new Dictionary<string, string>{{Analytics.METHOD, "email"}, {"user_id", session.Id}, {"email", session.Email}, {"partner_code", this.MemberNetwork.PartnerKey}});
                statusReporter.Report(IxsaZo.Api.StatusReporter.Event.MEMBER_LOGIN, "android_email", "existing_user");

                Intent intent;
                if (App.MemberIsPremium)
                {
                    intent = new Intent(this, typeof(MainActivity));
                }
                else
                {
                    intent = new Intent(this, typeof(PremiumUpsellActivity));
                }
                // NewTask with ClearTask removes the login screen and anything under it from the
                // back stack, so Back cannot return here after login.
                intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivity(intent);
                Finish();
            }
            catch (LoginViewModel.LoginFieldExceptions loginFieldExceptions)
            {
                // Field errors come back keyed by field name and are shown under the matching
                // inputs rather than in the banner.
                DisplayFieldErrors(loginFieldExceptions.FieldErrors);
                SetLoading(false);
            }
            catch (Exception ex)
            {
                DisplayError(ex.Message);
                SetLoading(false);
            }
        }

        /// <summary>
        /// Pre-fills the reset screen with the email only when the field holds more than
        /// whitespace, and opens it with request code 1.
        /// </summary>
        private void StartForgotPasswordActivity(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof (ResetPasswordActivity));
            if (!emailField.Text.Trim().Equals(string.Empty))
            {
                intent.PutExtra("email", emailField.Text);
            }
            StartActivityForResult(intent, 1);
        }

        private void ClearFieldErrors()
        {
            emailErrorTextView.Text = string.Empty;
            emailErrorTextView.Visibility = ViewStates.Gone;
            passwordErrorTextView.Text = string.Empty;
            passwordErrorTextView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Builds one message string per field from the keys "email" and "password" and ignores any
        /// other key. A view is made visible only if it received text, so for {"email": "Required"}
        /// only the email error appears, and the password error stays hidden from ClearFieldErrors.
        /// </summary>
        private void DisplayFieldErrors(Dictionary<string, string> errors)
        {
            string displayErrorsForEmail = string.Empty;
            string displayErrorsForPassword = string.Empty;

            foreach (var kvp in errors)
            {
                switch (kvp.Key)
                {
                case "email":
                    if (!displayErrorsForEmail.Equals(string.Empty))
                    {
                        displayErrorsForEmail += "\n";
                    }
                    displayErrorsForEmail += kvp.Value;
                    break;
                case "password":
                    if (!displayErrorsForPassword.Equals(string.Empty))
                    {
                        displayErrorsForPassword += "\n";
                    }
                    displayErrorsForPassword += kvp.Value;
                    break;
                }
            }

            if (!displayErrorsForEmail.Equals(string.Empty))
            {
                emailErrorTextView.Text = displayErrorsForEmail;
                emailErrorTextView.Visibility = ViewStates.Visible;
            }
            if (!displayErrorsForPassword.Equals(string.Empty))
            {
                passwordErrorTextView.Text = displayErrorsForPassword;
                passwordErrorTextView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Puts the top area back to the prompt, which shares its place with the error banner.
        /// </summary>
        private void ClearError()
        {
            errorMessageTextView.Text = string.Empty;
            errorMessageTextView.Visibility = ViewStates.Gone;
            loginPrompt.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Scrolls to the top first so the banner is in view even if the user had scrolled down to
        /// the form.
        /// </summary>
        private void DisplayError(string message)
        {
            mainScrollView.SmoothScrollTo(0, 0);
            errorMessageTextView.Text = message;
            loginPrompt.Visibility = ViewStates.Gone;
            errorMessageTextView.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Keeps IsLoading in step with the UI: while loading, the login button is replaced by the
        /// progress layout.
        /// </summary>
        private void SetLoading(bool isLoading)
        {
            IsLoading = isLoading;
            loginButton.Visibility = isLoading ? ViewStates.Gone : ViewStates.Visible;
            loadingIndicator.Visibility = isLoading ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
