// Stand-in of ModernHttpClient's native HTTP handler: the managed HttpClientHandler does the work.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
    }
}
