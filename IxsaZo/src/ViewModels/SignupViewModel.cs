using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    public class SignupViewModel
    {
        private readonly IxsaZoApplication app;

        public SignupViewModel(IxsaZoApplication app)
        {
            this.app = app;
        }

        /// <summary>
        /// Creates a member (with the social identity socialId, if given) and signs it in: the result
        /// is (session, true). Null means a member already has this e-mail (so the caller offers to
        /// link); (null, false) means the server refused the password. Other failures throw.
        /// </summary>
        public async Task<Tuple<IxsaZoAPI.MemberSession, bool>> Signup(string email, string password, string socialId)
        {
            try
            {
                app.MemberSession = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.CreateMember(email, password, socialId, CancellationToken.None));
                PushNotificationHelper.UserCompletedSignupWithinApp();
                return Tuple.Create(app.MemberSession, true);
            }
            catch (IxsaZoAPI.HttpRequestExceptionWithErrors e) when (e.HttpExceptionStatusCode == HttpStatusCode.Conflict)
            {
                return null;
            }
            catch (IxsaZoAPI.HttpRequestExceptionWithErrors e) when (e.Errors?.FieldErrors.ContainsKey("password") == true)
            {
                return Tuple.Create((IxsaZoAPI.MemberSession) null, false);
            }
        }
    }
}
