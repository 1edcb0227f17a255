// Stand-in of the app's backend: the stream sets, each with every channel's stream URI on this server.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace Server
{
    public static class StreamRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            var sets = store.Seed("streamsets").AsArray().Select(s => s.AsObject()).ToList();

            app.MapGet("/streamsets", (HttpRequest request) => Results.Json(ChannelRoutes.Array(sets.Select(set => new JsonObject
            {
                ["id"] = (long) set["id"], ["key"] = (string) set["key"], ["description"] = (string) set["description"],
                ["streamlist"] = new JsonObject
                {
                    ["name"] = (string) set["key"],
                    ["channels"] = ChannelRoutes.Array(store.Channels.Values.Select(c => new JsonObject
                    {
                        ["id"] = (long) c["id"], ["streams"] = new JsonArray($"{request.Scheme}://{request.Host}/streams/{set["key"]}/{c["key"]}")
                    }))
                }
            }))));
        }
    }
}
