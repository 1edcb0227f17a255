// Stand-in of the app's backend: a minimal-API program serving the routes the app's API client calls.
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Build(args, false).Run();
        }

        /// <summary>
        /// Starts a server on a free port and returns it with its base URI and its store.
        /// </summary>
        public static async Task<(WebApplication App, Uri Uri, Store Store)> StartAsync()
        {
            var app = Build(new[] {"--urls", "http://127.0.0.1:0"}, true);
            await app.StartAsync();
            return (app, new Uri(app.Urls.First() + "/"), app.Services.GetRequiredService<Store>());
        }

        private static WebApplication Build(string[] args, bool quiet)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions {Args = args, ContentRootPath = AppContext.BaseDirectory});
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            if (quiet) builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var store = Store.Load(System.IO.Path.Combine(AppContext.BaseDirectory, "data"));
            builder.Services.AddSingleton(store);
            var app = builder.Build();
            MemberRoutes.Map(app, store);
            ChannelRoutes.Map(app, store);
            ShowRoutes.Map(app, store);
            StreamRoutes.Map(app, store);
            AccountRoutes.Map(app, store);
            PlaylistRoutes.Map(app, store);
            SearchRoutes.Map(app, store);
            SkipRoutes.Map(app, store);
            VoteRoutes.Map(app, store);
            return app;
        }
    }
}
