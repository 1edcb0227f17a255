/*
 * Confirms a password reset. OK returns Result.Ok to the caller and closes the screen. The support
 * text embeds the configured support address, shown in blue, and tapping anywhere on that text
 * starts a mailto intent to the same address with a preset subject line.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Widget;

using IxsaZo.Android.Support;

namespace IxsaZo.Android.Activities
{
	[Activity (Label = "@string/reset_password", ParentActivity = typeof (ResetPasswordActivity), ScreenOrientation = ScreenOrientation.Portrait)]
	public class ResetPasswordConfirmationActivity : BaseActivity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.ResetPasswordConfirmationActivity);
			// Passing true to InitActionBar goes with the ParentActivity declared above, which
			// points the up navigation at ResetPasswordActivity.
			InitActionBar (true);

			var okayButton = FindViewById<Button> (Resource.Id.okay_button);
			var supportTextView = FindViewById<TextView> (Resource.Id.support_text_view);

			okayButton.Click += (sender, e) => { SetResult (Result.Ok); Finish (); };

			var text = Resources.GetString (Resource.String.reset_password_confirm_text, Config.Instance.SupportEmailAddress);
			// Locates the address inside the already formatted sentence so only that substring is
			// coloured. For example, an address 20 characters long starting at index 35 gives a
			// span from 35 to 55. This relies on the resource string actually containing the
			// address placeholder.
			var emailAddressStart = text.IndexOf (Config.Instance.SupportEmailAddress, System.StringComparison.InvariantCulture);
			var emailAddressEnd = emailAddressStart + Config.Instance.SupportEmailAddress.Length;
			var spannableString = new SpannableString (text);
			spannableString.SetSpan (new ForegroundColorSpan (Util.GetColor (Resource.Color.aa_blue, this)), emailAddressStart, emailAddressEnd, SpanTypes.ExclusiveExclusive);
			supportTextView.SetText (spannableString, TextView.BufferType.Spannable);
			// The click is wired to the whole TextView, not only the coloured span, so a tap
			// anywhere on the text opens the mail composer.
			supportTextView.Click += (sender2, e2) => {
				// ActionSendto with a mailto URI built by Uri.FromParts addresses the mail to the
				// support address, and the subject comes from a string resource.
				var mailtoIntent = new Intent (Intent.ActionSendto, Uri.FromParts ("mailto", Config.Instance.SupportEmailAddress, null));
				mailtoIntent.PutExtra (Intent.ExtraSubject, Resources.GetString (Resource.String.support_ticket_subject_three_see_your_api_key));
				StartActivity (mailtoIntent);
			};
		}
	}
}
