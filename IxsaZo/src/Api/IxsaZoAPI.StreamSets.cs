using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        /// <summary>
        /// The network's stream sets, each with every channel's stream URIs.
        /// </summary>
        public Task<List<StreamSet>> GetStreamSets(CancellationToken token)
        {
            return Send<List<StreamSet>>(HttpMethod.Get, "streamsets", null, token);
        }
    }
}
