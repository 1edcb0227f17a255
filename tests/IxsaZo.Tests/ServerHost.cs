using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>
    /// The backend stand-in, started in-process on a free port once per test run. Start also points
    /// the app at it through IXSAZO_API_URI.
    /// </summary>
    public static class ServerHost
    {
        public const string SeedEmail = "seed@ixsazo.example", SeedPassword = "letmein42";

        private static global::Server.Store store;

        private static readonly Lazy<Uri> uri = new Lazy<Uri>(() =>
        {
            var server = global::Server.Program.StartAsync().GetAwaiter().GetResult();
            store = server.Store;
            Environment.SetEnvironmentVariable("IXSAZO_API_URI", server.Uri.AbsoluteUri);
            return server.Uri;
        });

        public static Uri Start() => uri.Value;

        /// <summary>The started server's state, for what only a test may do (make a member premium).</summary>
        public static global::Server.Store Store
        {
            get
            {
                Start();
                return store;
            }
        }

        /// <summary>A core app with a fresh data folder, on the started server.</summary>
        public static IxsaZoApplication NewApp(IxsaZoAPI.MemberSession session = null)
        {
            Start();
            return new IxsaZoApplication(Path.Combine(Path.GetTempPath(), "ixsazo-tests", Guid.NewGuid().ToString("N"))) {MemberSession = session};
        }

        /// <summary>A core app signed in as a new member.</summary>
        public static async Task<IxsaZoApplication> NewMemberApp()
        {
            var app = NewApp();
            app.MemberSession = await app.Api.CreateMember($"{Guid.NewGuid():N}@example.org", "secret42", null, CancellationToken.None);
            return app;
        }

        /// <summary>The title of the track that the server says the channel plays now.</summary>
        public static string Playing(IxsaZoApplication app, string channelKey) => app.Api.GetCurrentTracks(CancellationToken.None).Result.Single(t => t.ChannelKey == channelKey).Track.TrackTitle;

        /// <summary>Waits, at most ten seconds, until the condition holds.</summary>
        public static async Task Until(Func<Task<bool>> condition)
        {
            for (var waited = 0; !await condition(); waited += 50)
            {
                Assert.True(waited < 10000, "timed out");
                await Task.Delay(50);
            }
        }

        public static Task Until(Func<bool> condition) => Until(() => Task.FromResult(condition()));
    }
}
