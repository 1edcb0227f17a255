/*
 * Runs a Lanribex social sign-in and turns its single SDK callback into a LanribexAuthResult task
 * for the calling screen. SocialAuth creates a fresh pending task and starts the SDK login with
 * this object as listener. OnGSResponse later reads the identity fields, asks SocialLoginViewModel
 * to sign in or register, and completes that task. When the view model returns no registration and
 * no message, the identity is handed to LinkAccountActivity and the task ends unauthenticated.
 * HumanProviderName maps a provider key to a display name for the link screen.
 */
using Android.App;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.ViewModels;
using Android.OS;
using IxdaZa.Android;
using System;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Android.Content;

namespace IxsaZo.Android
{
    /// <summary>
    /// Wraps Lanribex social login in a Task. It registers itself as the SDK response listener and
    /// completes the pending task from OnGSResponse.
    /// </summary>
    public class LanribexHelper : Java.Lang.Object, IGSResponseListener
    {
        private readonly Logger logger = LogManager.GetLogger("LanribexHelper");

        /// <summary>
        /// Provider keys; HumanProviderName gives facebook and googleplus their own strings, while
        /// twitter falls through to title case.
        /// </summary>
        public const string NETWORK_FACEBOOK = "facebook";
        public const string NETWORK_GOOGLEPLUS = "googleplus";
        public const string NETWORK_TWITTER = "twitter";

        /// <summary>
        /// Initializes the SDK singleton with this activity on every construction and builds the
        /// view model from the app's shared App object. The activity later hosts the SDK login and
        /// the link screen, and the cancellation source's token goes with each sign-in request.
        /// </summary>
        public LanribexHelper(Activity context, CancellationTokenSource manualCts)
        {
            this.context = context;
            this.manualCts = manualCts;
            IxdaZa.Android.GSAPI.Instance.Initialize(
                context,
                "YOUR_LANRIBEX_API_KEY");
            ViewModel = new SocialLoginViewModel(((Application)context.Application).App);
        }

        #region properties

        private SocialLoginViewModel ViewModel { get; set; }

        #endregion properties

        private Activity context;
        private CancellationTokenSource manualCts;
        /// <summary>
        /// Replaced by each SocialAuth call and completed either by OnGSResponse or by a failed
        /// Login. It stays null until SocialAuth first runs, so SocialAuth must come before any
        /// response.
        /// </summary>
        private TaskCompletionSource<LanribexAuthResult> authTaskCompletionSource;

        /// <summary>
        /// Completes the task from the latest SocialAuth call in one of five ways: authenticated,
        /// handed off to linking with Authenticated false, or faulted with the view model's
        /// message, a missing-session message or the thrown exception. The context parameter hides
        /// the activity field, which is why the intent code below uses this.context.
        /// </summary>
        public async void OnGSResponse(string method, GSResponse response, Java.Lang.Object context)
        {
            logger.Info("Lanribex response: {0}", response.ErrorMessage);

            // Every field reads as null when absent. Only UID, provider, provider UID and e-mail
            // are required below; the signature, timestamp and names may stay null and are passed
            // on as they are.
            string lanribexUID = response.GetString("UID", null);
            string lanribexUIDSignature = response.GetString("UIDSignature", null);
            string lanribexSignatureTimestamp = response.GetString("signatureTimestamp", null);
            string loginProvider = response.GetString("loginProvider", null);
            string loginProviderUID = response.GetString("loginProviderUID", null);
            string email = response.GetString("email", null);
            string firstName = response.GetString("firstName", null);
            string lastName = response.GetString("lastName", null);

            if (lanribexUID != null && loginProvider != null && loginProviderUID != null && email != null)
            {
                logger.Info("Registering (gigyUID: {0}, provider: {1}, provider UID: {2})", lanribexUID, loginProvider, loginProviderUID);
                var socialIdentity = new IxsaZoAPI.LanribexIdentity();
                socialIdentity.UID = lanribexUID;
                socialIdentity.UIDSignature = lanribexUIDSignature;
                socialIdentity.SignatureTimestamp = lanribexSignatureTimestamp;
                socialIdentity.SocialNetwork = loginProvider;
                socialIdentity.SocialNetworkUID = loginProviderUID;

                try
                {
                    // Item1 is the member session and Item2 says whether the account is new. The
                    // shared token lets the screen abort a pending request.
                    var registration = await ViewModel.AuthenticateOrRegister(email, firstName, lastName, socialIdentity, manualCts.Token);

                    if (registration == null)
                    {
                        logger.Debug("registration null.");
                        // Null registration with no error message means the account exists but is
                        // not linked yet, so the Lanribex identity is handed to the link screen.
                        if (ViewModel.ErrorMessage == null)
                        {
                            logger.Info("AuthenticateOrRegister failed w/o ErrorMessage, assuming link required.");
                            // The link screen reports back to the activity given to the
                            // constructor, with request code 0. The task resolves at once, so
                            // callers see Authenticated false before linking is done.
                            var intent = new Intent(this.context, typeof (LinkAccountActivity));
                            intent.PutExtra("email", email);
                            intent.PutExtra("lanribexUID", lanribexUID);
                            intent.PutExtra("lanribexUIDSignature", lanribexUIDSignature);
                            intent.PutExtra("lanribexSignatureTimestamp", lanribexSignatureTimestamp);
                            intent.PutExtra("loginProvider", loginProvider);
                            intent.PutExtra("loginProviderUID", loginProviderUID);
                            this.context.StartActivityForResult(intent, 0);
                            authTaskCompletionSource.SetResult(new LanribexAuthResult { Authenticated = false });
                        }
                        else
                        {
                            // A null registration that comes with a message is a plain failure,
                            // and the message becomes the exception text the caller shows.
                            authTaskCompletionSource.SetException(new Exception(ViewModel.ErrorMessage));
                        }
                    }
                    else if (registration.Item1 != null)
                    {
                        logger.Info("Logged into {0} (member session {1})", loginProvider, registration.Item1.Id);
                        authTaskCompletionSource.SetResult(new LanribexAuthResult { Authenticated = true, NewUser = registration.Item2 });
                    }
                    else
                    {
                        authTaskCompletionSource.SetException(new Exception("The sign-in gave no member session"));
                    }
                }
                catch(System.Exception ex)
                {
                    logger.ErrorException("Error when trying to authenticateOrRegister", ex);
                    // The caught exception itself faults the task, not a wrapper, so an awaiting
                    // caller can catch it by its own type.
                    authTaskCompletionSource.SetException(ex);
                }
            }
            else
            {
                logger.Debug("OnGSResponse: One or more of the required values in lanribex's response is null.");
                authTaskCompletionSource.SetException(new Exception("Missing required value(s)"));
            }
        }

        /// <summary>
        /// Each call replaces the pending task, so a response completes the most recent request. If
        /// Login throws right away, the returned task is already faulted.
        /// </summary>
        public Task<LanribexAuthResult> SocialAuth(string provider)
        {
            authTaskCompletionSource = new TaskCompletionSource<LanribexAuthResult>();
            GSObject parameters = new GSObject();
            parameters.Put("provider", provider);

            try
            {
                IxdaZa.Android.GSAPI.Instance.Login(parameters, this, context);
            }
            catch (System.Exception ex)
            {
                logger.ErrorException("Lanribex login failed", ex);
                authTaskCompletionSource.SetException(ex);
            }

            return authTaskCompletionSource.Task;
        }

        /// <summary>
        /// Facebook and Google+ keys use localized strings; any other key is title-cased in the
        /// current culture, so "twitter" becomes "Twitter". A null key reaches ToTitleCase, which
        /// throws, which is why LinkAccountActivity checks for a provider first.
        /// </summary>
        public static string HumanProviderName(Activity context, string providerKey)
        {
            switch(providerKey) { 
                case NETWORK_FACEBOOK:
                    return context.Resources.GetString(Resource.String.facebook);
                case NETWORK_GOOGLEPLUS:
                    return context.Resources.GetString(Resource.String.googleplus);
                default:
                    return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(providerKey);
            }
        }
    }

    /// <summary>
    /// Authenticated false with NewUser false is what callers receive when the sign-in was handed
    /// off to LinkAccountActivity.
    /// </summary>
    public class LanribexAuthResult
    {
        public bool Authenticated { get; set; }
        public bool NewUser { get; set; }
    }
}
