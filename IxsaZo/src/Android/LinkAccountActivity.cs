/*
 * Asks for the password of an existing account so it can be linked, either to a social identity
 * from LanribexHelper or after an e-mail signup. OnCreate reads the e-mail and identity extras and
 * wires the link button and keyboard action to LinkAccounts. LinkAccounts checks the password,
 * calls SocialLinkingViewModel.Link and shows failures under the password field. On success it
 * returns Result.Ok with a TourFragmentActivity intent whose new-user flag is false, and callers
 * such as SignupEmailActivity pass it up and finish. A forgot-password link opens
 * ResetPasswordActivity with the same e-mail.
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
using Android.Widget;
using System;
using System.Collections.Generic;
using Android.Views;
using IxsaZo.Api;

namespace IxsaZo.Android
{
	/// <summary>
	/// Started with extras from signup or social login; the Lanribex fields are null when linking
	/// comes from e-mail signup.
	/// </summary>
	[Activity(
		Label = "@string/link_account",
        ParentActivity = typeof(SignupMethodsActivity)
	)]	
	public class LinkAccountActivity : BaseActivity
	{
		private readonly Logger logger = LogManager.GetLogger("LinkAccountActivity");

		private string email;
		private string lanribexUID;
		private string lanribexUIDSignature;
		private string lanribexSignatureTimestamp;
		private string loginProvider;
		private string loginProviderUID;

		/// <summary>
		/// True while a Link request is pending. It is set only through SetLoading, which also
		/// swaps the button for the loading indicator.
		/// </summary>
		private bool isLoading;
		private TextView linkAccountExplanation;
		private TextView emailLabel;
		private EditText passwordField;
		private TextView passwordErrorTextView;
		private Button linkButton;
		private RelativeLayout loadingIndicator;
		private TextView forgotPasswordLink;
		
		private SocialLinkingViewModel ViewModel;
		
		protected override void OnCreate(Bundle savedInstancestate)
		{
			base.OnCreate(savedInstancestate);
			RequestWindowFeature(WindowFeatures.ActionBar);
			SetContentView(Resource.Layout.activity_link_account);
			this.ActionBar.SetIcon(Resource.Drawable.ic_ixsazo);

			linkAccountExplanation = (TextView)FindViewById(Resource.Id.link_social_account_explanation);
			emailLabel = (TextView)FindViewById(Resource.Id.link_existing_account_email);
			passwordField = (EditText)FindViewById(Resource.Id.link_account_password);
			passwordErrorTextView = (TextView)FindViewById(Resource.Id.link_account_password_error);
			linkButton = (Button)FindViewById(Resource.Id.link_account_button);
			loadingIndicator = (RelativeLayout)FindViewById(Resource.Id.loading_indicator);
			forgotPasswordLink = (TextView) FindViewById (Resource.Id.link_account_reset_password_link);

			// SetLoading touches linkButton and loadingIndicator, so it can only run after they
			// are found. It starts the screen with the button visible.
			SetLoading(false);

			// get all the params from the intent
			email = Intent.GetStringExtra("email");
			lanribexUID = Intent.GetStringExtra("lanribexUID");
			lanribexUIDSignature = Intent.GetStringExtra("lanribexUIDSignature");
			lanribexSignatureTimestamp = Intent.GetStringExtra("lanribexSignatureTimestamp");
			loginProvider = Intent.GetStringExtra("loginProvider");
			loginProviderUID = Intent.GetStringExtra("loginProviderUID");

			InitEditTextFont(passwordField);

			// Puts the provider's readable name into the explanation text.
			// Without a provider (from e-mail signup) the layout's text stays.
			if (loginProvider != null)
				linkAccountExplanation.Text = Resources.GetString (Resource.String.link_existing_social_account_to_ixsazo_explanation, LanribexHelper.HumanProviderName(this, loginProvider));
			// LinkAccounts later passes this label's text to Link alongside email, so both carry
			// the same address.
			emailLabel.Text = email;

			// clear errors the first time through
			passwordErrorTextView.Visibility = ViewStates.Gone;

			// bind events
			passwordField.EditorAction += LinkAccounts;
			linkButton.Click += LinkAccounts;
		    // Request code 1 lets OnActivityResult tell the reset screen's result apart from
		    // others.
		    forgotPasswordLink.Click += (sender, args) =>
		    {
                var intent = new Intent(this, typeof (ResetPasswordActivity));
                intent.PutExtra("email", email);
                StartActivityForResult(intent, 1);
		    };

			passwordField.RequestFocus ();

			ViewModel = new SocialLinkingViewModel(((Application)Application).App);
        }

		/// <summary>
		/// Runs on the button or the keyboard action. An empty password adds a local error and
		/// sends nothing; otherwise Link returns a member session or throws, and a thrown message
		/// becomes the password error.
		/// </summary>
		private async void LinkAccounts(object sender, EventArgs e)
		{
			// The keyboard action still fires while a link runs, so only one link request is sent.
			if (isLoading) { return; }
		    ClearErrors();
            var errors = new Dictionary<string, string>();

			IxsaZoAPI.MemberSession memberSession = null;

			if (passwordField.Text == null || passwordField.Text.Length == 0)
			{
                errors.Add("password", Resources.GetString(Resource.String.password_required));
			}
			else
			{
				try
				{
					// Setting loading before the await makes the isLoading check turn away repeat
					// taps. The finally resets it after both success and failure.
					SetLoading(true);
					memberSession = await ViewModel.Link(email, passwordField.Text, emailLabel.Text, lanribexUID, lanribexUIDSignature, lanribexSignatureTimestamp);
				}
				catch (Exception ex)
				{
					logger.ErrorException("Failed to link", ex);
                    errors.Add("password", ex.Message);
				}
				finally
				{
					SetLoading(false);
				}
			}

		    // A link failure is shown under the password field.
		    DisplayErrors(errors);

            // With no session, whether from a local or a server error, the screen stays open with
            // the error shown.
            if (memberSession != null)
			{
                logger.Info("memberSession.Id {0}", memberSession.Id);
				var intent = new Intent(this, typeof(TourFragmentActivity));
				// A linked account is an existing one, so the flag is false and
				// TourFragmentActivity opens the main screen rather than the upsell.
				intent.PutExtra(TourFragmentActivity.NewUserFlag, false);
                    
				// The intent is returned as result data, not started, and the caller reads its
				// flag.
				SetResult(Result.Ok, intent);
				Finish();
			}
		}

        private void ClearErrors()
        {
            this.passwordErrorTextView.Text = String.Empty;
            this.passwordErrorTextView.Visibility = ViewStates.Gone;
        }

	    /// <summary>
	    /// Only the "password" key is shown, with several messages joined by newlines; any other
	    /// key is ignored. The view is only made visible when there is text, so ClearErrors must
	    /// run first to hide old errors.
	    /// </summary>
	    private void DisplayErrors(Dictionary<string, string> errors)
	    {
            var passwordError = String.Empty;

            foreach (var error in errors)
            {
                switch (error.Key)
                {
                    case "password":
                        if (!passwordError.Equals(String.Empty))
                        {
                            passwordError += "\n";
                        }
                        passwordError += error.Value;
                        break;
                }
            }

            if (!passwordError.Equals(String.Empty))
            {
                this.passwordErrorTextView.Text = passwordError;
                this.passwordErrorTextView.Visibility = ViewStates.Visible;
            }
	    }

		/// <summary>
		/// Only logs the return from the reset screen; the user stays here to type the new
		/// password.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
		    // 1 = result from reset password
            if(requestCode == 1)
            {
                logger.Info("Returned from resetting password");
            }
		}
        
		/// <summary>
		/// Keeps the flag and the controls in step: while loading the button is gone and the
		/// indicator shown, and the reverse otherwise.
		/// </summary>
		private void SetLoading(bool isLoading)
		{
			this.isLoading = isLoading;
			this.linkButton.Visibility = isLoading ? ViewStates.Gone : ViewStates.Visible;
			this.loadingIndicator.Visibility = isLoading ? ViewStates.Visible : ViewStates.Gone;
		}
	}
}
