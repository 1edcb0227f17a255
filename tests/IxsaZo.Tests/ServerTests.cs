using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.ViewModels;
using Xunit;

namespace IxsaZo.Tests
{
    [Collection(nameof(IxsaZoApplication))]
    public class ServerTests
    {
        private const string SeedEmail = "seed@ixsazo.example", SeedPassword = "letmein42";

        private static IxsaZoApplication NewApp()
        {
            ServerHost.Start();
            return new IxsaZoApplication(Path.Combine(Path.GetTempPath(), "ixsazo-tests", Guid.NewGuid().ToString("N")));
        }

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
            Assert.True(registered.Item2);
            Assert.False(again.Item2);
            Assert.Equal(registered.Item1.Member.Id, again.Item1.Member.Id);
            Assert.Equal(again.Item1.Key, app.MemberSession.Key);

            var seedIdentity = Identity();
            Assert.Null(await social.AuthenticateOrRegister(SeedEmail, "Sam", "Seed", seedIdentity, CancellationToken.None));
            Assert.Null(social.ErrorMessage);
            var linking = new SocialLinkingViewModel(app);
            await Assert.ThrowsAsync<IxsaZoAPI.HttpRequestExceptionWithErrors>(() => linking.Link(SeedEmail, "wrong!", SeedEmail, seedIdentity.UID, null, null));
            var linked = await linking.Link(SeedEmail, SeedPassword, SeedEmail, seedIdentity.UID, null, null);
            var loggedIn = await social.AuthenticateOrRegister(SeedEmail, "Sam", "Seed", seedIdentity, CancellationToken.None);
            Assert.Equal(Tuple.Create(linked.Member.Id, false), Tuple.Create(loggedIn.Item1.Member.Id, loggedIn.Item2));
        }

        [Fact]
        public async Task SsoTokenSignsTheMemberInOnThePurchasePageOnce()
        {
            var app = NewApp();
            await new LoginViewModel(app).Login(SeedEmail, SeedPassword, CancellationToken.None);
            var uri = await app.AddSSOTokenToUri(Config.PremiumUri, CancellationToken.None, true);
            using var http = new HttpClient();

            Assert.Contains("Signed in as " + SeedEmail, await http.GetStringAsync(uri));
            Assert.Contains("not signed in", await http.GetStringAsync(uri));
            app.MemberSession = null;
            Assert.Equal(Config.PremiumUri, await app.AddSSOTokenToUri(Config.PremiumUri, CancellationToken.None, true));
        }
    }
}
