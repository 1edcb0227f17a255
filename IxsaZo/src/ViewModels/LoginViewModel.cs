/*
 * Checks the e-mail and password locally, then creates a member session through the API's default
 * retry policy, stores it on the app and returns it. Missing fields and the server's field errors
 * both surface as LoginFieldExceptions, whose message joins the error texts with newlines.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// E-mail log-in. Field errors, the ones found before any request and the server's, are thrown
    /// together as LoginFieldExceptions keyed "email" and "password".
    /// </summary>
    public class LoginViewModel
    {
        private readonly IxsaZoApplication app;

        public LoginViewModel(IxsaZoApplication app)
        {
            this.app = app;
        }

        public class LoginFieldExceptions : Exception
        {
            public LoginFieldExceptions(Dictionary<string, string> fieldErrors) : base(string.Join("\n", fieldErrors.Values))
            {
                FieldErrors = fieldErrors;
            }

            public Dictionary<string, string> FieldErrors { get; }
        }

        public async Task<IxsaZoAPI.MemberSession> Login(string email, string password, CancellationToken token)
        {
            var fieldErrors = new Dictionary<string, string>();
            if (string.IsNullOrWhiteSpace(email))
            {
                fieldErrors["email"] = "Please enter your e-mail address.";
            }
            // A password made only of spaces passes this check: only a null or empty password is
            // refused, while the e-mail must contain some non-whitespace text.
            if (string.IsNullOrEmpty(password))
            {
                fieldErrors["password"] = "Please enter your password.";
            }
            if (fieldErrors.Count > 0)
            {
                throw new LoginFieldExceptions(fieldErrors);
            }

            try
            {
                // Only the e-mail is trimmed; the password is sent exactly as typed.
                app.MemberSession = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.CreateMemberSession(email.Trim(), password, token));
                return app.MemberSession;
            }
            catch (IxsaZoAPI.HttpRequestExceptionWithErrors e) when (e.Errors != null)
            {
                // A request error whose Errors is null is not caught here and propagates
                // unchanged.
                throw new LoginFieldExceptions(e.Errors.FieldErrors);
            }
        }
    }
}
