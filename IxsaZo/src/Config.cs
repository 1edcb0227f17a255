using System;

namespace IxsaZo
{
    /// <summary>
    /// The app's settings. The API base URI comes from the setting IXSAZO_API_URI (an environment
    /// variable), read at each use; the premium pages are paths on the API host.
    /// </summary>
    public class Config
    {
        public static readonly Config Instance = new Config();

        public static Uri ApiUri => new Uri(Environment.GetEnvironmentVariable("IXSAZO_API_URI") ?? "http://127.0.0.1:5080/");

        public static Uri PremiumUri => new Uri(ApiUri, "premium");

        public static Uri PremiumSubscriptionUri => new Uri(ApiUri, "premium/subscription");

        public string SupportEmailAddress => "support@ixsazo.example";

        public string NetworkKey => "ixsazo";
    }
}
