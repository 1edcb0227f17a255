using System;

namespace IxsaZo.Tests
{
    /// <summary>
    /// The backend stand-in, started in-process on a free port once per test run. Start also points
    /// the app at it through IXSAZO_API_URI.
    /// </summary>
    public static class ServerHost
    {
        private static readonly Lazy<Uri> uri = new Lazy<Uri>(() =>
        {
            var server = global::Server.Program.StartAsync().GetAwaiter().GetResult();
            Environment.SetEnvironmentVariable("IXSAZO_API_URI", server.Uri.AbsoluteUri);
            return server.Uri;
        });

        public static Uri Start() => uri.Value;
    }
}
