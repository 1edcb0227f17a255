using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.ViewModels;
using Xunit;
using static IxsaZo.Tests.ServerHost;

namespace IxsaZo.Tests
{
    public class AccountCoreTests
    {
        [Fact]
        public async Task TheActiveSubscriptionAndThePurchasePageFollowTheServerUntilTheSessionEnds()
        {
            var app = await NewMemberApp();
            var session = app.MemberSession;
            // Each CompletionHandler call is appended in order, so the indexes read below match
            // the three FetchActiveSubscription calls one to one.
            var fetched = new List<(IxsaZoAPI.Subscription Subscription, Exception Error)>();
            var active = new ActiveSubscriptionViewModel(app) {CompletionHandler = (subscription, error) => fetched.Add((subscription, error))};

            await active.FetchActiveSubscription();
            var ends = AccountTests.GivePremium(session.Member.Id);
            await active.FetchActiveSubscription();
            // A member with no subscription gets neither a subscription nor an error.
            Assert.Equal((null, null), fetched[0]);
            // The second fetch sees the subscription GivePremium put straight into the server's
            // store, with its expiry date and status.
            Assert.Equal((ends, "active"), (fetched[1].Subscription.ExpiresOn, fetched[1].Subscription.Status));
            // While the session is live, the purchase page URI carries an sso_token in its query.
            Assert.Contains("sso_token=", (await new UpsellViewModel(app).GetPremiumPurchasePageUri(Config.PremiumUri, CancellationToken.None)).Query);

            // Only the session's member may end it.
            await Assert.ThrowsAsync<IxsaZoAPI.HttpRequestExceptionWithErrors>(() => app.Api.DeleteMemberSession(session.Key, "wrong", CancellationToken.None));
            await app.Api.DeleteMemberSession(session.Key, session.Member.ApiKey, CancellationToken.None);
            await active.FetchActiveSubscription();
            // After the session is deleted, the fetch does not throw: the server's 401 arrives as
            // the handler's error.
            Assert.Equal(401, (int) ((IxsaZoAPI.HttpRequestExceptionWithResponse) fetched[2].Error).HttpExceptionStatusCode);
            // With no live session, the purchase page is Config.PremiumUri unchanged.
            Assert.Equal(Config.PremiumUri, await new UpsellViewModel(app).GetPremiumPurchasePageUri(Config.PremiumUri, CancellationToken.None));
        }

        [Fact]
        public async Task AQualityIsKeptPerMemberAndNetworkAndAffectsPlaybackOnlyOnTheActiveNetwork()
        {
            var app = await NewMemberApp();
            var manager = app.QualitySettingsManager;
            await manager.EnsureLoaded();
            // Exactly one premium quality is offered on Wi-Fi, or Single throws.
            var premium = manager.GetOfferedQualities(IxsaZoApplication.NetworkType.WiFi).Single(q => q.Premium);
            Assert.Equal("free", manager.GetStreamSet(IxsaZoApplication.NetworkType.WiFi).Key);

            // The first argument picks the network, as the asserts after show: false sets Wi-Fi
            // and true sets cellular.
            Assert.True(await manager.SetMobileQuality(false, premium, CancellationToken.None));
            // Picking DisabledCellularQuality answers false, and afterwards cellular has no stream
            // set.
            Assert.False(await manager.SetMobileQuality(true, QualitySettingsManager.DisabledCellularQuality, CancellationToken.None));
            Assert.Equal("premium", manager.GetStreamSet(IxsaZoApplication.NetworkType.WiFi).Key);
            Assert.Null(manager.GetStreamSet(IxsaZoApplication.NetworkType.Cellular));

            // The first session is kept so it can be put back after the other member is tried.
            var first = app.MemberSession;
            // Another member on the same app (a second app would open its own settings).
            app.MemberSession = await app.Api.CreateMember($"{Guid.NewGuid():N}@example.org", "secret42", null, CancellationToken.None);
            // The manager follows app.MemberSession, so the new member sees its own default, the
            // free set.
            Assert.Equal("free", manager.GetStreamSet(IxsaZoApplication.NetworkType.WiFi).Key);
            app.MemberSession = first;
            // Going back to the first session restores its premium pick, so each member's settings
            // are kept apart.
            Assert.Equal("premium", manager.GetStreamSet(IxsaZoApplication.NetworkType.WiFi).Key);
        }
    }
}
