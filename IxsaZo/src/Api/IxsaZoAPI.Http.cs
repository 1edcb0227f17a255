/*
 * Sends the API's requests over one HttpClient, whose relative paths resolve against the base URI
 * given to the constructor, and holds the member sign-up, login, password reset and token calls.
 * Typed calls go through Send<T>, which awaits the raw Send and passes its response to Read<T> to
 * parse the body with Serialization.FromJson. The raw Send writes any body as JSON and turns a
 * non-success status into HttpRequestExceptionWithErrors, with field errors parsed from the body
 * when there are any. AuthenticateOrRegister calls the raw Send and Read separately because it
 * also needs the status code.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Support;
using ModernHttpClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Polly;

namespace IxsaZo.Api
{
    public partial class IxsaZoAPI
    {
        /// <summary>
        /// Retries a request that got no answer or a 5xx answer, three times with growing waits; a
        /// 4xx answer is the server's verdict and is not retried.
        /// </summary>
        public static readonly AsyncPolicy DefaultRetryPolicy = Policy
            .Handle<HttpRequestException>(e => !(e is HttpRequestExceptionWithResponse r && r.HttpExceptionStatusCode < HttpStatusCode.InternalServerError))
            .WaitAndRetryAsync(3, attempt => TimeSpan.FromMilliseconds(500 << (attempt - 1)));

        /// <summary>
        /// Created once per instance and reused by every call, so all requests share its
        /// connections and base address.
        /// </summary>
        private readonly HttpClient httpClient;

        public IxsaZoAPI(Uri baseUri)
        {
            // NativeMessageHandler from ModernHttpClient sends through the platform's own
            // networking stack. Paths such as "members" resolve by standard URI rules, so a base
            // ending in /v1/ gives /v1/members, while one ending in /v1 gives /members.
            httpClient = new HttpClient(new NativeMessageHandler()) {BaseAddress = baseUri};
        }

        /// <summary>
        /// A non-2xx answer, with the field errors of its {"errors": {field: message}} body when it has one.
        /// </summary>
        public class HttpRequestExceptionWithErrors : HttpRequestExceptionWithResponse
        {
            /// <summary>
            /// The message is the first field error value when there is one, otherwise the numeric
            /// status and reason phrase, such as "404 Not Found".
            /// </summary>
            public HttpRequestExceptionWithErrors(SingleErrors errors, HttpResponseMessage response)
                : base(errors?.FieldErrors?.Values.FirstOrDefault() ?? $"{(int) response.StatusCode} {response.ReasonPhrase}", response)
            {
                Errors = errors;
            }

            /// <summary>
            /// Null when the body could not be parsed or held no field errors, as Send decides.
            /// </summary>
            [CanBeNull]
            public SingleErrors Errors { get; }
        }

        public Task<MemberSession> CreateMember(string email, string password, string uid, CancellationToken token)
        {
            return Send<MemberSession>(HttpMethod.Post, "members", new {email, password, uid}, token);
        }

        public Task<MemberSession> CreateMemberSession(string email, string password, CancellationToken token)
        {
            return Send<MemberSession>(HttpMethod.Post, "member_sessions", new {email, password}, token);
        }

        /// <summary>
        /// Item2 is true when the server registered a new member (201 Created).
        /// </summary>
        public async Task<Tuple<MemberSession, bool>> AuthenticateOrRegister(string email, string firstName, string lastName, LanribexIdentity identity, CancellationToken token)
        {
            // Json.NET writes the identity under its DataMember names (uid, uid_signature and so
            // on); the assignments below add keys to that object, replacing any of the same name.
            var body = JObject.FromObject(identity);
            body["email"] = email;
            body["first_name"] = firstName;
            body["last_name"] = lastName;
            var response = await Send(HttpMethod.Post, "member_sessions/social", body, token).ConfigureAwait(false);
            // The body is parsed first; only 201 sets Item2, so any other success status, such as
            // 200, gives false.
            return Tuple.Create(await Read<MemberSession>(response, token).ConfigureAwait(false), response.StatusCode == System.Net.HttpStatusCode.Created);
        }

        public Task<MemberSession> LinkSocialIdentity(string email, string password, LanribexIdentity identity, CancellationToken token)
        {
            var body = JObject.FromObject(identity);
            body["email"] = email;
            body["password"] = password;
            return Send<MemberSession>(HttpMethod.Post, "member_sessions/link", body, token);
        }

        public Task RequestPasswordReset(string email, CancellationToken token)
        {
            return Send(HttpMethod.Post, "password_resets", new {email}, token);
        }

        /// <summary>
        /// Escaping keeps characters such as '/' or '+' in the key from altering the path.
        /// </summary>
        public Task<MemberSession> GetMemberSession(string sessionKey, CancellationToken token)
        {
            return Send<MemberSession>(HttpMethod.Get, $"member_sessions/{Uri.EscapeDataString(sessionKey)}", null, token);
        }

        public async Task<string> CreateSsoToken(string sessionKey, CancellationToken token)
        {
            // Value<string> gives null when the answer object has no "token" field.
            return (await Send<JObject>(HttpMethod.Post, "sso_tokens", new {session_key = sessionKey}, token).ConfigureAwait(false)).Value<string>("token");
        }

        private async Task<T> Send<T>(HttpMethod method, string path, object body, CancellationToken token)
        {
            // When the raw Send throws for a non-success status, Read is never reached.
            return await Read<T>(await Send(method, path, body, token).ConfigureAwait(false), token).ConfigureAwait(false);
        }

        private static async Task<T> Read<T>(HttpResponseMessage response, CancellationToken token)
        {
            return Serialization.FromJson<T>(await response.Content.ReadAsStringAsync(token).ConfigureAwait(false));
        }

        /// <summary>
        /// Sends body (if any) as JSON to a path relative to the base URI; a non-2xx answer throws
        /// HttpRequestExceptionWithErrors.
        /// </summary>
        private async Task<HttpResponseMessage> Send(HttpMethod method, string path, object body, CancellationToken token)
        {
            // The request and its content are disposed when the method returns; the response is
            // handed back to the caller.
            using var request = new HttpRequestMessage(method, path);
            if (body != null)
            {
                // JsonConvert's default settings keep the property names of anonymous objects, so
                // new {email} becomes an object with an email key.
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }
            var response = await httpClient.SendAsync(request, token).ConfigureAwait(false);
            if (response.IsSuccessStatusCode)
            {
                return response;
            }
            SingleErrors errors = null;
            try
            {
                // If parsing throws JsonException, as for an HTML error page, it is ignored so the
                // status is still reported.
                errors = Serialization.FromJson<SingleErrors>(await response.Content.ReadAsStringAsync(token).ConfigureAwait(false));
            }
            catch (JsonException)
            {
            }
            // A parsed body without field errors is dropped, so Errors is either null or holds
            // field errors, and the message then falls back to the status.
            throw new HttpRequestExceptionWithErrors(errors?.FieldErrors == null ? null : errors, response);
        }
    }
}
