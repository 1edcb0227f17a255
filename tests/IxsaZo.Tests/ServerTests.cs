/*
 * Exercises social sign-in, account linking and single-sign-on links of the view models and the
 * app against the backend that ServerHost provides. Each test builds its own app with NewApp and
 * uses the seeded member's e-mail and password from ServerHost.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.ViewModels;
using Xunit;
using static IxsaZo.Tests.ServerHost;

namespace IxsaZo.Tests
{
    public class ServerTests
    {
        /// <summary>
        /// The UID is a new GUID in its 32-digit form without hyphens, so each call gives an
        /// identity, and through the e-mail built from it an account, that no earlier test has
        /// used.
        /// </summary>
        private static IxsaZoAPI.LanribexIdentity Identity() => new IxsaZoAPI.LanribexIdentity {UID = Guid.NewGuid().ToString("N"), SocialNetwork = "facebook", SocialNetworkUID = "42"};

        [Fact]
        public async Task SocialIdentityLogsInOnceRegisteredOrLinked()
        {
            var app = NewApp();
            var social = new SocialLoginViewModel(app);
            var identity = Identity();
            var email = $"{identity.UID}@example.org";

            var registered = await social.AuthenticateOrRegister(email, "Ada", "Ray", identity, CancellationToken.None);
            var again = await social.AuthenticateOrRegister(email, "Ada", "Ray", identity, CancellationToken.None);
            // The first call finds no account and registers one, so its flag is true; the second
            // signs the same member in without registering and leaves its session key in
            // app.MemberSession.
            Assert.True(registered.Item2);
            Assert.False(again.Item2);
            Assert.Equal(registered.Item1.Member.Id, again.Item1.Member.Id);
            Assert.Equal(again.Item1.Key, app.MemberSession.Key);

            var seedIdentity = Identity();
            var linking = new SocialLinkingViewModel(app);
            // Links the seeded account, proven by its password, to a new identity, so that
            // identity then signs straight in as the seed member under other names.
            var linked = await linking.Link(SeedEmail, SeedPassword, SeedEmail, seedIdentity.UID, null, null);
            var loggedIn = await social.AuthenticateOrRegister(SeedEmail, "Sam", "Seed", seedIdentity, CancellationToken.None);
            // Comparing tuples checks the member id and the not-registered flag in one assertion.
            Assert.Equal(Tuple.Create(linked.Member.Id, false), Tuple.Create(loggedIn.Item1.Member.Id, loggedIn.Item2));
        }

        [Fact]
        public async Task SsoTokenSignsTheMemberInOnThePurchasePage()
        {
            var app = NewApp();
            await new LoginViewModel(app).Login(SeedEmail, SeedPassword, CancellationToken.None);
            // With a session the URI carries a token the purchase page accepts, so a new
            // HttpClient without cookies is shown signed in.
            var uri = await app.AddSSOTokenToUri(Config.PremiumUri, CancellationToken.None, true);
            using var http = new HttpClient();

            Assert.Contains("Signed in as " + SeedEmail, await http.GetStringAsync(uri));
            app.MemberSession = null;
            // Without a session the URI comes back unchanged.
            Assert.Equal(Config.PremiumUri, await app.AddSSOTokenToUri(Config.PremiumUri, CancellationToken.None, true));
        }
    }
}
