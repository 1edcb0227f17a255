// Stand-in of ModernHttpClient's native HTTP handler: the managed HttpClientHandler does the work, over the device's
// network: without a network a request fails, and a change of network cuts the responses still coming in.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using StandIn;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var network = Device.Connections;
            using var sending = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, network);
            try
            {
                network.ThrowIfCancellationRequested();
                var response = await base.SendAsync(request, sending.Token);
                // Weakly: a response the app let go is not kept until the network changes.
                var held = new System.WeakReference<HttpResponseMessage>(response);
                network.Register(() =>
                {
                    if (held.TryGetTarget(out var open)) open.Dispose();
                });
                return response;
            }
            catch (System.OperationCanceledException) when (network.IsCancellationRequested && !cancellationToken.IsCancellationRequested)
            {
                throw new HttpRequestException("No network");
            }
        }
    }
}
