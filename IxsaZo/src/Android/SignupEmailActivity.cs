/*
 * Collects an e-mail and password and signs the user up through SignupViewModel. ProcessSignup
 * checks that both fields are filled, then reads the Signup result three ways: null hands the
 * address to LinkAccountActivity, a result without a session shows an incorrect-password error,
 * and a session returns Result.Ok with a TourFragmentActivity intent carrying the new-user flag.
 * Errors are collected per field key and shown by DisplayErrors after ClearErrors hides the old
 * ones. An Ok result from the link screen is passed up and this screen finishes, as after a
 * signup.
 */
using IxsaZo.Logging;
using IxsaZo.ViewModels;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using Android.Views.InputMethods;

namespace IxsaZo.Android
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait,
		Label = "@string/sign_up",
        ParentActivity = typeof(SignupMethodsActivity),
        LaunchMode = LaunchMode.SingleTop
    )]
    public class SignupEmailActivity : BaseActivity
    {
        private EditText emailField;
        private TextView emailErrorTextView;
        private EditText passwordField;
        private TextView passwordErrorTextView;
        private CheckBox showPasswordCheckbox;
        private Button signupButton;
        private RelativeLayout loadingIndicator;
        private bool isLoading;
        private SignupViewModel signupModel;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestWindowFeature(WindowFeatures.ActionBar);

            SetContentView(Resource.Layout.activity_signup_email);

            this.ActionBar.SetIcon(Resource.Drawable.ic_ixsazo);

            emailField = (EditText)FindViewById(Resource.Id.signup_email_input);
            emailErrorTextView = (TextView)FindViewById(Resource.Id.signup_email_error);
            passwordField = (EditText)FindViewById(Resource.Id.signup_password_input);
            passwordErrorTextView = (TextView)FindViewById(Resource.Id.signup_password_error);
            showPasswordCheckbox = (CheckBox)FindViewById(Resource.Id.signup_password_show_checkbox);
            signupButton = (Button)FindViewById(Resource.Id.signup_button);
            loadingIndicator = (RelativeLayout)FindViewById(Resource.Id.loading_indicator);

            signupModel = new SignupViewModel(((Application)Application).App);

            //clear errors
            emailErrorTextView.Visibility = ViewStates.Gone;
            passwordErrorTextView.Visibility = ViewStates.Gone;

            //bind events
            showPasswordCheckbox.CheckedChange += ToggleShowPassword;
            passwordField.EditorAction += ProcessSignup;
            signupButton.Click += ProcessSignup;

            InitEditTextFont(emailField, passwordField);

            // Runs after the views are found, since it sets their visibility; the form starts with
            // the button shown.
            SetLoading(false);
        }

        /// <summary>
        /// SingleLineTransformationMethod shows the typed text while keeping the field on one line,
        /// and PasswordTransformationMethod masks it again.
        /// </summary>
        private void ToggleShowPassword(object sender, EventArgs e)
        {
            var endOfTextPosition = passwordField.SelectionEnd; // save cursor position

            if (showPasswordCheckbox.Checked)
            {
                passwordField.TransformationMethod = new SingleLineTransformationMethod();
            }
            else
            {
                passwordField.TransformationMethod = new PasswordTransformationMethod();
            }

            //when changing transformation, reset cursor
            passwordField.SetSelection(endOfTextPosition);
        }

        /// <summary>
        /// Handles the button tap and the keyboard action alike.
        /// </summary>
        private async void ProcessSignup(object sender, EventArgs e)
        {
            ClearErrors();

            var errors = new Dictionary<string, string>();
            string email = null;
            string password = null;
            // Stays null on this screen, so Signup is always called without a social identity from
            // here.
            string socialId = null;

            if (emailField.Text == null || emailField.Text.Length == 0)
            {
                errors.Add("email", this.Resources.GetString(Resource.String.email_required));
            }
            else
            {
                email = emailField.Text;
            }

            if (passwordField.Text == null || passwordField.Text.Length == 0)
            {
                errors.Add("password", this.Resources.GetString(Resource.String.password_required));
            }
            else
            {
                password = passwordField.Text;
            }

            // Only a fully filled form reaches the server. With both fields empty, both
            // missing-field messages are shown together and nothing is sent.
            if (errors.Count == 0)
            {
                try
                {
                    SetLoading(true);
                    //take the email and existing social id if available
                    var result = await signupModel.Signup(email, password, socialId);
                    // The indicator is hidden before the result is read, so the button is back for
                    // the error and link cases too. The catch hides it as well, since an exception
                    // skips this line.
                    SetLoading(false);

                    if (result == null)
                    {
                        // Only the e-mail is passed, so the link screen's Lanribex fields stay
                        // null and its explanation keeps the layout's text.
                        var intent = new Intent(this, typeof(LinkAccountActivity));
                        intent.PutExtra("email", email);
                        StartActivityForResult(intent, 0);
                    }
                    else if (result.Item1 == null)
                    {
                        // A result with a null session is shown as an incorrect password under the
                        // password field.
                        errors.Add("password", this.Resources.GetString(Resource.String.incorrect_password));
                    }
                    else
                    {
                        var intent = new Intent(this, typeof(TourFragmentActivity));
                        // Item2 becomes the new-user flag, which TourFragmentActivity uses to
                        // choose between the upsell and the main screen.
                        intent.PutExtra(TourFragmentActivity.NewUserFlag, result.Item2);
                        SetResult(Result.Ok, intent);
                        Finish();
                    }
                }
                catch (Exception ex)
                {
                    SetLoading(false);
                    // Shown under the e-mail field, as DisplayErrors shows only field keys.
                    errors.Add("email", ex.Message);
                }
            }

            // Runs on every path; after a success the dictionary is empty and nothing is shown.
            DisplayErrors(errors);
        }

        /// <summary>
        /// The request code isn't checked, because LinkAccountActivity is the only screen this
        /// class starts for a result.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // A linked account goes back up to the tour, as a signup does.
            if (resultCode == Result.Ok)
            {
                SetResult(Result.Ok, data);
                Finish();
            }
        }

        private void ClearErrors()
        {
            this.emailErrorTextView.Text = String.Empty;
            this.emailErrorTextView.Visibility = ViewStates.Gone;
            this.passwordErrorTextView.Text = String.Empty;
            this.passwordErrorTextView.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Each known key feeds one field's error view, with repeated messages joined by newlines.
        /// A view is only shown when it has text and is never hidden here, so earlier errors rely
        /// on ClearErrors.
        /// </summary>
        private void DisplayErrors(Dictionary<string, string> errors)
        {
            var emailError = String.Empty;
            var passwordError = String.Empty;

            foreach (var error in errors)
            {
                switch(error.Key)
                {
                    case "email":
                        if (!emailError.Equals(String.Empty))
                        {
                            emailError += "\n";
                        }
                        emailError += error.Value;
                        break;
                    case "password":
                        if (!passwordError.Equals(String.Empty))
                        {
                            passwordError += "\n";
                        }
                        passwordError += error.Value;
                        break;
                }
            }

            if (!emailError.Equals(String.Empty))
            {
                this.emailErrorTextView.Text = emailError;
                this.emailErrorTextView.Visibility = ViewStates.Visible;
            }

            if (!passwordError.Equals(String.Empty))
            {
                this.passwordErrorTextView.Text = passwordError;
                this.passwordErrorTextView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Besides the flag, swaps the signup button for the indicator; the hidden button is what
        /// stops a second tap while a request runs.
        /// </summary>
        private void SetLoading(bool isLoading)
        {
            this.isLoading = isLoading;
            this.signupButton.Visibility = isLoading ? ViewStates.Gone : ViewStates.Visible;
            this.loadingIndicator.Visibility = isLoading ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
