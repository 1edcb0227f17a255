/*
 * Sends a password-reset request for the address in its field. The address starts from the
 * intent's "email" extra. On success the confirmation screen opens for a result; on failure the
 * exception's message appears under the field.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using IxsaZo.Android.Activities;

namespace IxsaZo.Android
{
    /// <summary>
    /// Requests a password-reset mail for the e-mail it is given (editable), then shows the
    /// confirmation and hands its result back.
    /// </summary>
    [Activity(Label = "@string/reset_password", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ResetPasswordActivity : BaseActivity
    {
        private EditText emailField;
        private TextView emailErrorTextView;
        private Button resetButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.request_reset_password);
            InitActionBar(true);

            emailField = FindViewById<EditText>(Resource.Id.emailField);
            emailErrorTextView = FindViewById<TextView>(Resource.Id.emailErrorTextView);
            resetButton = FindViewById<Button>(Resource.Id.resetPassButton);

            // The field starts empty when the extra is absent.
            emailField.Text = Intent.GetStringExtra("email");
            InitEditTextFont(emailField);
            resetButton.Click += RequestReset;
        }

        private async void RequestReset(object sender, EventArgs e)
        {
            // A new attempt first hides the error of the last one.
            emailErrorTextView.Visibility = ViewStates.Gone;
            // Disabled while the request runs, so one tap sends one request; finally re-enables it
            // whatever happens.
            resetButton.Enabled = false;
            try
            {
                await App.Api.RequestPasswordReset(emailField.Text.Trim(), ManualCts.Token);
                // The request code is not checked on return.
                StartActivityForResult(new Intent(this, typeof(ResetPasswordConfirmationActivity)), 0);
            }
            catch (Exception ex)
            {
                // Any failure, cancellation included, is shown by its message.
                emailErrorTextView.Text = ex.Message;
                emailErrorTextView.Visibility = ViewStates.Visible;
            }
            finally
            {
                resetButton.Enabled = true;
            }
        }

        /// <summary>
        /// Whatever the confirmation returns becomes this screen's result, and the screen closes.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            SetResult(resultCode);
            Finish();
        }
    }
}
