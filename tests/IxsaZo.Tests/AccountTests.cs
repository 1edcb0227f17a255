using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using IxsaZo.Playback;
using StandIn;
using Xunit;
using static IxsaZo.Tests.ServerHost;

namespace IxsaZo.Tests
{
    /// <summary>The account, stream quality and premium screens and in-app billing on the device stand-in, against the backend stand-in.</summary>
    public class AccountTests : DeviceTests
    {
        /// <summary>
        /// The tests use index 2 for the premium screen and index 3 for the account screen.
        /// </summary>
        static void Section(int index) => Device.Tap("navItemLabel", index);

        void LogInAsSeed()
        {
            Start(data);
            Device.Tap("existing_button");
            Device.Type("loginEmail", SeedEmail);
            Device.Type("loginPassword", SeedPassword);
            Device.Tap("loginButton");
            Device.Tap("FreeUpsellButton");
        }

        /// <summary>Gives the member a subscription active for 30 more days, in the server's store; returns its last day.</summary>
        internal static DateTimeOffset GivePremium(long memberId)
        {
            // ends is midnight UTC 30 days from today, and expires_on is written as that date in
            // yyyy-MM-dd, so callers can compare ends with the date the app shows or parses.
            var ends = DateTimeOffset.UtcNow.Date.AddDays(30);
            // The lock matches the one the server's routes take on the store. The id 100 +
            // memberId only keeps subscription ids apart between members.
            lock (Store)
                Store.Members.Single(m => m.Id == memberId).Subscriptions.Add(new JsonObject
                {
                    ["id"] = 100 + memberId, ["status"] = "active", ["starts_on"] = DateTime.UtcNow.ToString("yyyy-MM-dd"), ["expires_on"] = ends.ToString("yyyy-MM-dd")
                });
            return ends;
        }

        [Fact]
        public void TheAccountShowsTheMemberAndItsSettingsAndTurningAutoLockOffKeepsTheScreenOnAcrossStarts()
        {
            LogInAsSeed();
            Section(3);
            // The seed member starts on a standard account.
            Assert.Equal(("Sam", "Seed", SeedEmail, "Standard"), (Text("FirstNameText"), Text("LastNameText"), Text("EmailText"), Text("AccountTypeText")));
            // Both networks start on the standard 64 kbit/s set.
            Assert.Equal(("Standard: MP3 at 64 kbit/s", "Standard: MP3 at 64 kbit/s"), (Text("CellQualityText"), Text("WifiQualityText")));

            Device.Tap("ContactSupport");
            Assert.Contains("intent android.intent.action.CHOOSER INTENT=android.intent.action.SENDTO mailto:support@ixsazo.example", Device.Screen());
            Assert.DoesNotContain("window keeps the screen on", Device.Screen());
            Device.Tap("AutoLockScreenSwitch");
            Assert.Contains("window keeps the screen on", Device.Screen());

            // Restarting with the same data directory keeps both the session and the auto-lock
            // choice.
            Start(data);
            Assert.Contains("window keeps the screen on", Device.Screen());
            Section(3);
            // The switch reads unchecked here, matching the screen being kept on after the earlier
            // tap.
            Assert.False(((Switch)Device.Find("AutoLockScreenSwitch")).Checked);
            // For a standard member, the account type row opens the Premium screen.
            Device.Tap("AccountType");
            Assert.Equal("Premium", Device.Activity.ActionBar.Title);
        }

        [Fact]
        public void LogOutEndsTheSessionOnTheServerAndReturnsToTheTour()
        {
            LogInAsSeed();
            // The key is read before logging out so the server's store can be checked for it
            // afterwards.
            var key = App.MemberSession.Key;
            Section(3);
            Device.Tap("LogOutText");

            Assert.Equal("TourFragmentActivity", Device.Activity.GetType().Name);
            // The app does not wait for the server's answer.
            Until(() => { lock (Store) return !Store.Sessions.ContainsKey(key); });
            // A restart after logout finds no session and shows the tour again.
            Start(data);
            Assert.Equal("TourFragmentActivity", Device.Activity.GetType().Name);
        }

        [Fact]
        public void AFreeMembersPremiumPickIsRefusedAndAPremiumMembersPickIsKeptForItsNetworkAcrossStarts()
        {
            SignUp(data);
            Section(3);
            Device.Tap("WifiQuality");
            // The quality screen opened from the Wi-Fi row starts on the Wi-Fi tab.
            Assert.Contains("navigation: Cellular | [Wi-Fi]", Device.Screen());
            Device.Tap("streamsetList", 1);
            // The free member's tap on the second (premium) row leaves the first row checked and
            // shows the subscription badge instead.
            Assert.Equal((true, false), (((RadioButton)Device.Find("streamsetRadioButton", 0)).Checked, ((RadioButton)Device.Find("streamsetRadioButton", 1)).Checked));
            Assert.Equal(ViewStates.Visible, Device.Find("subscriptionBadgeImageView").Visibility);
            Device.Back();

            GivePremium(App.MemberSession.Member.Id);
            // Leaving the account screen and coming back makes it load the member's new state from
            // the server.
            Section(2);
            Section(3);
            Assert.Equal("Premium", Text("AccountTypeText"));
            Device.Tap("WifiQuality");
            Device.Tap("streamsetList", 1);
            Assert.Equal("Premium: MP3 at 128 kbit/s", Text("WifiQualityText"));

            Start(data);
            Section(3);
            // After a restart, cellular still has the standard set and Wi-Fi keeps the premium
            // pick.
            Assert.Equal(("Standard: MP3 at 64 kbit/s", "Premium: MP3 at 128 kbit/s"), (Text("CellQualityText"), Text("WifiQualityText")));
            // Playback on Wi-Fi asks for the channel's stream of the picked set.
            Section(0);
            Device.Tap("sortableListView", 0);
            Until(() => App.AudioPlayer.State == BaseAudioPlayer.PlayerState.Playing);
            Uri next = null;
            // NextStreamUri is awaited on the UI thread inside the lambda, and the test polls next
            // until that await has finished.
            Device.Activity.RunOnUiThread(async () => next = await App.AudioPlayer.NextStreamUri());
            Until(() => next != null);
            Assert.Contains("/streams/premium/", next.AbsolutePath);
        }

        [Fact]
        public void ANewPhotoBecomesTheAvatarAndStaysAcrossStarts()
        {
            SignUp(data);
            Section(3);
            Device.Tap("EditAvatarText");
            Device.Menu("TakeNewPhoto");
            Assert.Contains("ImageView #AvatarImage (image 192x192)", Device.Screen());

            Start(data);
            Section(3);
            Assert.Contains("ImageView #AvatarImage (image 192x192)", Device.Screen());
        }

        [Fact]
        public async Task ThePremiumScreenShowsThePanelOfTheMembersStateAndOpensThePurchasePageWithTheToken()
        {
            LogInAsSeed();
            Section(2);
            // The seed member gets the expired panel, and the never-premium panel is not in the
            // view tree at all.
            Assert.Equal(ViewStates.Visible, Device.Find("PremiumExpiredLinearLayout").Visibility);
            Assert.Null(Device.Find("PremiumNeverPremiumLinearLayout"));
            Device.Tap("PremiumGoPremiumButton");
            // The last intent the device sent carries the purchase page URI as its data.
            var page = Device.Sent.Last().Data.ToString();
            Assert.Matches(@"^http://.+/premium\?sso_token=\w+$", page);
            // Fetching the page from the server shows which member the token signs in.
            using (var http = new HttpClient())
                Assert.Contains("Signed in as " + SeedEmail, await http.GetStringAsync(page));

            // Signing up in a separate data directory gives a second, new member.
            SignUp(Path.Combine(data, "other"));
            Section(2);
            Assert.NotNull(Device.Find("PremiumNeverPremiumLinearLayout"));
            var ends = GivePremium(App.MemberSession.Member.Id);
            Section(3);
            Section(2);
            // Once premium, both the never-premium panel and the go-premium button are gone from
            // the view tree.
            Assert.Equal((null, null), (Device.Find("PremiumNeverPremiumLinearLayout"), Device.Find("PremiumGoPremiumButton")));
            // The renewal date is shown in the long date format of GivePremium's last day.
            Assert.Equal(ends.ToString("D"), Text("PremiumRenewalDateTextView"));
        }

        [Fact]
        public async Task APurchaseThroughTheInAppPurchaseManagerIsAnsweredUnpaidAndLeavesTheMemberFree()
        {
            SignUp(data);
            var manager = new InAppPurchaseManager(Device.Activity);
            // Idle lets the manager's product query finish before its list is read.
            Device.Idle();
            Assert.Equal(new[] { ("premium_monthly", "$4.99"), ("premium_yearly", "$49.99") }, manager.AvailableSubscriptions.Select(p => (p.ProductId, p.Price)));

            Device.Activity.StartActivity(new Intent(Device.Activity, typeof(Buyer)));
            Device.Idle();
            var buyer = (Buyer)Device.Activity;
            // The manager is set on the Buyer before buying, so OnActivityResult can hand the
            // store's answer on.
            buyer.Manager = manager;
            manager.BuyProduct(buyer, manager.AvailableSubscriptions[0]);
            Device.Idle();

            // The store's answer comes back to the Buyer, which is still the current activity.
            Assert.Same(buyer, Device.Activity);
            Assert.Equal((Result.Canceled, Com.Android.Vending.Billing.InAppBillingService.ResultUserCanceled), (buyer.Answer, buyer.ResponseCode));
            // Refreshing from the server confirms that nothing was granted.
            await App.RefreshMemberSessionAsync(CancellationToken.None);
            Assert.False(App.MemberIsPremium);
        }

        /// <summary>A screen that buys and hands the store's answer to the manager, as a purchase screen of the app would.</summary>
        class Buyer : Activity
        {
            internal InAppPurchaseManager Manager;
            internal Result? Answer;
            internal int ResponseCode;

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {
                (Answer, ResponseCode) = (resultCode, data.GetIntExtra("RESPONSE_CODE", -1));
                // The answer is recorded before being passed on, so the asserts see it even if the
                // manager throws.
                Manager.HandleActivityResult(requestCode, resultCode, data);
            }
        }
    }
}
