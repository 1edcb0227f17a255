using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;
using Newtonsoft.Json;

namespace IxsaZo
{
    /// <summary>
    /// The app's model hub. The member session is kept in a file under the data folder given at
    /// start, so a signed-in member stays signed in across starts.
    /// </summary>
    public class IxsaZoApplication : INotifyPropertyChanged
    {
        private readonly Logger logger = LogManager.GetLogger(nameof(IxsaZoApplication));
        private readonly string memberSessionPath;
        private IxsaZoAPI.MemberSession memberSession;

        public IxsaZoApplication(string dataFolder)
        {
            Directory.CreateDirectory(dataFolder);
            memberSessionPath = Path.Combine(dataFolder, "member_session.json");
            if (File.Exists(memberSessionPath))
            {
                memberSession = Serialization.FromJson<IxsaZoAPI.MemberSession>(File.ReadAllText(memberSessionPath));
            }
            Api = new IxsaZoAPI(Config.ApiUri);
            Instance = this;
        }

        public static IxsaZoApplication Instance { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public IxsaZoAPI Api { get; }

        /// <summary>
        /// Null when signed out. Every assignment is saved and raises PropertyChanged.
        /// </summary>
        [CanBeNull]
        public IxsaZoAPI.MemberSession MemberSession
        {
            get => memberSession;
            set
            {
                memberSession = value;
                if (value == null)
                {
                    File.Delete(memberSessionPath);
                }
                else
                {
                    File.WriteAllText(memberSessionPath, JsonConvert.SerializeObject(value));
                }
                OnPropertyChanged();
            }
        }

        public bool MemberIsPremium => MemberSession?.Member?.PremiumIsActive() == true;

        /// <summary>
        /// Appends a fresh SSO token of the signed-in member as the query parameter sso_token. Signed
        /// out, the URI comes back as it is; so it does when the token can't be had and
        /// fallBackToPlainUri is true. Cancellation always throws.
        /// </summary>
        public async Task<Uri> AddSSOTokenToUri(Uri uri, CancellationToken token, bool fallBackToPlainUri)
        {
            var sessionKey = MemberSession?.Key;
            if (sessionKey == null)
            {
                return uri;
            }
            try
            {
                var ssoToken = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.CreateSsoToken(sessionKey, token));
                var builder = new UriBuilder(uri);
                builder.Query = (builder.Query.Length > 1 ? builder.Query.Substring(1) + "&" : "") + "sso_token=" + Uri.EscapeDataString(ssoToken);
                return builder.Uri;
            }
            catch (Exception e) when (fallBackToPlainUri && !(e is OperationCanceledException))
            {
                logger.WarnException("No SSO token; using the plain URI", e);
                return uri;
            }
        }

        /// <summary>
        /// Reloads the member (premium state, subscriptions) of the current session from the server.
        /// </summary>
        public async Task RefreshMemberSessionAsync(CancellationToken token)
        {
            var sessionKey = MemberSession?.Key;
            if (sessionKey == null)
            {
                return;
            }
            var session = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => Api.GetMemberSession(sessionKey, token));
            // A sign-out or another sign-in during the request wins.
            if (MemberSession?.Key == sessionKey)
            {
                MemberSession = session;
            }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
