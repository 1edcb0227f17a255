/*
 * Drives the start, sign-up, log-in, social sign-in and reset screens on the device. Each test can
 * start several fresh devices in numbered subfolders of its data folder, which Fresh supplies.
 * Start reads ANDROID_DATA, so a device that is started again on the same folder keeps its earlier
 * sign-in. Identity writes the provider's properties file before Start, and the test relies on the
 * social sign-in reading it. SeedEmail belongs to a member the server already knows, and that
 * member is not premium.
 */
using System;
using System.IO;
using System.Linq;
using Android.Views.InputMethods;
using Android.Widget;
using StandIn;
using Xunit;
using static IxsaZo.Tests.ServerHost;

namespace IxsaZo.Tests
{
    /// <summary>The start and sign-in screens of the app on the device stand-in, against the backend stand-in.</summary>
    public class SignInTests : DeviceTests
    {
        int devices;

        /// <summary>
        /// The counter is increased before it is used, so the first device uses folder "1".
        /// </summary>
        string Fresh() => Path.Combine(data, (++devices).ToString());

        static string ActivityName => Device.Activity.GetType().Name;

        static void Identity(string data, string provider, string email)
        {
            Directory.CreateDirectory(Path.Combine(data, "signin"));
            File.WriteAllLines(Path.Combine(data, "signin", provider + ".properties"), new[] { "UID=" + Guid.NewGuid(), "loginProviderUID=7", "email=" + email });
        }

        [Fact]
        public void LogInRefusesBadInputAndLandsANonPremiumMemberOnTheUpsell()
        {
            Start(Fresh());
            Device.Tap("existing_button");
            Device.Type("loginPassword", "x");
            Device.Tap("loginButton");
            // The view model's own message: the server's for a missing field differs.
            Assert.Equal("Please enter your e-mail address.", Text("loginEmailError"));

            Device.Type("loginEmail", SeedEmail);
            Device.Type("loginPassword", "wrong");
            Device.Tap("loginButton");
            // With a wrong password the e-mail error clears to null, and the server's message
            // shows under the password.
            Assert.Equal((null, "The password is incorrect."), (Text("loginEmailError"), Text("loginPasswordError")));

            Device.Type("loginPassword", SeedPassword);
            Device.Tap("loginButton");
            Assert.Equal("PremiumUpsellActivity", ActivityName);
            Device.Tap("FreeUpsellButton");
            Assert.Equal("MainActivity", ActivityName);
        }

        [Fact]
        public void SignUpLinksATakenEmailAndOffersTheUpsellForANewOne()
        {
            // Signing up with a taken e-mail address leads to the link screen instead of creating
            // a member.
            SignUp(Fresh(), SeedEmail);
            Assert.Equal(("LinkAccountActivity", SeedEmail), (ActivityName, Text("link_existing_account_email")));
            Device.Back();
            Device.Tap("signup_button");
            Device.Type("link_account_password", SeedPassword);
            // The keyboard's action twice before the answer: one link, one session.
            var sessions = Store.Sessions.Count;
            var password = (TextView)Device.Find("link_account_password");
            // Both actions run back to back on the UI thread, so the second one arrives before the
            // first request is answered.
            Device.Activity.RunOnUiThread(() =>
            {
                password.OnEditorAction(ImeAction.Done);
                password.OnEditorAction(ImeAction.Done);
            });
            Device.Idle();
            Assert.Equal(sessions + 1, Store.Sessions.Count);
            Assert.Equal("MainActivity", ActivityName);

            SignUp(Fresh(), NewEmail());
            Device.Tap("PremiumUpsellButton");
            Assert.Equal("MainActivity", ActivityName);
            // The premium button sends exactly one VIEW intent, to the server's premium page with
            // a sign-on token.
            Assert.Matches(@"^android\.intent\.action\.VIEW http://.+/premium\?sso_token=\w+$", Device.Sent.Single().ToString());
        }

        [Fact]
        public void SocialSignInRegistersANewMemberOrLinksTheMemberWithItsEmail()
        {
            // This local variable hides the field and is reassigned to a second folder further
            // down.
            var data = Fresh();
            Identity(data, "facebook", NewEmail());
            Start(data);
            Device.Tap("free_button");
            // Only a facebook identity was written, so Google+ has nothing to sign in with.
            Device.Tap("option_googleplus");
            // No identity on the device: the error shows and the spinner stops.
            Assert.Equal("Missing required value(s)", Text("error_message"));
            Assert.Null(Device.Find("option_googleplus_progress"));
            Device.Tap("option_facebook");
            Assert.Equal("PremiumUpsellActivity", ActivityName);

            Identity(data = Fresh(), "googleplus", SeedEmail);
            Start(data);
            Device.Tap("existing_button");
            Device.Tap("option_googleplus");
            // For a SeedEmail identity the app asks for the existing member's password to link the
            // accounts.
            Assert.Contains("your Google+ account", Text("link_social_account_explanation"));
            Device.Type("link_account_password", "wrong");
            Device.Tap("link_account_button");
            Assert.Equal("The password is incorrect.", Text("link_account_password_error"));
            Device.Type("link_account_password", SeedPassword);
            Device.Tap("link_account_button");
            Assert.Equal("MainActivity", ActivityName);

            // Signed in now: a second start opens the main screen.
            Start(data);
            Assert.Equal("MainActivity", ActivityName);
        }

        [Fact]
        public void ResetPasswordRequestsTheMailForTheGivenEmailAndConfirms()
        {
            Start(Fresh());
            Device.Tap("existing_button");
            Device.Type("loginEmail", "nobody@example.org");
            Device.Tap("forgot_password");
            // Nothing is typed into the reset field here, so the address sent is the one carried
            // over from the login screen, and the server's error for it shows.
            Device.Tap("resetPassButton");
            Assert.Equal("No member has this e-mail address.", Text("emailErrorTextView"));

            Device.Type("emailField", SeedEmail);
            Device.Tap("resetPassButton");
            // After a known address the confirmation screen shows the support contact, and OK
            // returns to the login screen.
            Assert.Contains("support@ixsazo.example", Text("support_text_view"));
            Device.Tap("okay_button");
            Assert.Equal("LoginActivity", ActivityName);
        }
    }
}
