using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        /// <summary>
        /// Sends the signed-in member's vote, up or down, on a track; the server takes one vote a
        /// member a track and refuses a second.
        /// </summary>
        public Task<TrackVote> SubmitTrackVote(TrackVote vote, CancellationToken token)
        {
            return Send<TrackVote>(HttpMethod.Post, $"track_votes?session_key={Uri.EscapeDataString(MemberSessionKey ?? "")}", vote, token);
        }
    }
}
