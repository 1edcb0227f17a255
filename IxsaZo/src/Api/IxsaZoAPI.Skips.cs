using System;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        /// <summary>
        /// The key of the signed-in member's session, which the skip calls send; the app keeps it
        /// current.
        /// </summary>
        public string MemberSessionKey { get; set; }

        /// <summary>
        /// The member's skip limit and window, with the skips left in the current window.
        /// </summary>
        public Task<SkipRulesets> GetSkipRuleset(CancellationToken token)
        {
            return Send<SkipRulesets>(HttpMethod.Get, $"skip_rulesets?session_key={Uri.EscapeDataString(MemberSessionKey ?? "")}", null, token);
        }

        /// <summary>
        /// Counts a skip; the answer carries the skips left and when the window ends. Past the limit
        /// the server answers 403.
        /// </summary>
        public Task<SkipEvent> SubmitSkipEvent(SkipEvent skipEvent, CancellationToken token)
        {
            return Send<SkipEvent>(HttpMethod.Post, $"skip_events?session_key={Uri.EscapeDataString(MemberSessionKey ?? "")}", skipEvent, token);
        }

        [DataContract]
        public class SkipEvent
        {
            [DataMember(Name = "track_id")]
            public long TrackId { get; set; }

            [DataMember(Name = "skips_remaining")]
            public int SkipsRemaining { get; set; }

            [DataMember(Name = "expires_at")]
            public DateTime? ExpiresAt { get; set; }
        }
    }
}
