using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        /// <summary>
        /// A stream quality a network offers: the stream set that plays, or none (streaming off),
        /// and whether only premium members may choose it.
        /// </summary>
        [DataContract]
        public class QualitySetting
        {
            [DataMember(Name = "stream_set_id")]
            public long? StreamSetId { get; set; }

            [DataMember(Name = "premium")]
            public bool Premium { get; set; }
        }

        /// <summary>
        /// Ends the session on the server (log out).
        /// </summary>
        public Task DeleteMemberSession(string sessionKey, string apiKey, CancellationToken token)
        {
            return Send(HttpMethod.Delete, $"member_sessions/{Uri.EscapeDataString(sessionKey)}?api_key={Uri.EscapeDataString(apiKey)}", null, token);
        }

        /// <summary>
        /// All the member's subscriptions, the ended ones too.
        /// </summary>
        public Task<List<Subscription>> GetSubscriptions(long memberId, string apiKey, CancellationToken token)
        {
            return Send<List<Subscription>>(HttpMethod.Get, $"members/{memberId}/subscriptions?api_key={Uri.EscapeDataString(apiKey)}", null, token);
        }

        /// <summary>
        /// The member's active subscription; null when the member has none.
        /// </summary>
        public Task<Subscription> GetActiveSubscription(long memberId, string sessionKey, CancellationToken token)
        {
            return Send<Subscription>(HttpMethod.Get, $"members/{memberId}/subscriptions/active?session_key={Uri.EscapeDataString(sessionKey)}", null, token);
        }

        /// <summary>
        /// The subscriptions on sale in the app store, by their store SKU.
        /// </summary>
        public Task<List<Product>> GetProducts(CancellationToken token)
        {
            return Send<List<Product>>(HttpMethod.Get, "products", null, token);
        }

        /// <summary>
        /// The qualities each network offers, keyed "cellular" and "wifi".
        /// </summary>
        public Task<Dictionary<string, List<QualitySetting>>> GetQualitySettings(CancellationToken token)
        {
            return Send<Dictionary<string, List<QualitySetting>>>(HttpMethod.Get, "quality_settings", null, token);
        }
    }
}
