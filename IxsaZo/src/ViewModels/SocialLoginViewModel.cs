using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo.ViewModels
{
    public class SocialLoginViewModel
    {
        private readonly IxsaZoApplication app;

        public SocialLoginViewModel(IxsaZoApplication app)
        {
            this.app = app;
        }

        /// <summary>
        /// The server's message of the last failed call; null after a call that succeeded or that
        /// asks for linking.
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Signs in with a social identity: (session, new-member flag). Null with a null ErrorMessage
        /// means the e-mail belongs to a member that the identity must first be linked to; null with
        /// an ErrorMessage means the server refused.
        /// </summary>
        public async Task<Tuple<IxsaZoAPI.MemberSession, bool>> AuthenticateOrRegister(string email, string firstName, string lastName, IxsaZoAPI.LanribexIdentity identity, CancellationToken token)
        {
            ErrorMessage = null;
            try
            {
                var result = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.AuthenticateOrRegister(email, firstName, lastName, identity, token));
                app.MemberSession = result.Item1;
                return result;
            }
            catch (IxsaZoAPI.HttpRequestExceptionWithErrors e) when (e.HttpExceptionStatusCode < HttpStatusCode.InternalServerError)
            {
                if (e.HttpExceptionStatusCode != HttpStatusCode.Conflict)
                {
                    ErrorMessage = e.Message;
                }
                return null;
            }
        }
    }
}
