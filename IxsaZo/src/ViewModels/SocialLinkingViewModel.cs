using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo.ViewModels
{
    public class SocialLinkingViewModel
    {
        private readonly IxsaZoApplication app;

        public SocialLinkingViewModel(IxsaZoApplication app)
        {
            this.app = app;
        }

        /// <summary>
        /// Signs in as the member with this e-mail and password and links the social identity uid to
        /// it (without a uid it is a plain sign-in). displayedEmail, the e-mail the screen shows, is
        /// not sent. A refusal throws with the server's message.
        /// </summary>
        public async Task<IxsaZoAPI.MemberSession> Link(string email, string password, string displayedEmail, string uid, string uidSignature, string signatureTimestamp)
        {
            var identity = new IxsaZoAPI.LanribexIdentity {UID = uid, UIDSignature = uidSignature, SignatureTimestamp = signatureTimestamp};
            app.MemberSession = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.LinkSocialIdentity(email, password, identity, CancellationToken.None));
            return app.MemberSession;
        }
    }
}
