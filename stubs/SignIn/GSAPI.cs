// Stand-in of the sign-in SDK's Java class com.lanribex.socialize.android.GSAPI: login answers with the identity kept on the device.
using System.IO;
using Android.Runtime;

namespace SignIn
{
    public static class Sdk
    {
        /// <summary>Makes the SDK's Java classes known to the stand-in JNI runtime; call once at start.</summary>
        public static void Register() => JNIEnv.RegisterJavaClasses(typeof(GSAPI), typeof(GSObject), typeof(GSResponse));
    }

    [Register("com/lanribex/socialize/android/GSAPI")]
    class GSAPI
    {
        static readonly GSAPI instance = new GSAPI();
        string apiKey;

        [Register("getInstance", "()Lcom/lanribex/socialize/android/GSAPI;", "")]
        static GSAPI GetInstance() => instance;

        [Register("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        void Initialize(object context, string apiKey) => this.apiKey = apiKey;

        /// <summary>Answers the listener at once, on the calling thread; the login request itself is not kept.</summary>
        [Register("login", "(Lcom/lanribex/socialize/GSObject;Lcom/lanribex/socialize/GSResponseListener;Ljava/lang/Object;)Lcom/lanribex/socialize/android/GSLoginRequest;", "")]
        object Login(GSObject parameters, object listener, object context)
        {
            parameters.Values.TryGetValue("provider", out var provider);
            JNIEnv.CallMethod(listener, "onGSResponse", "(Ljava/lang/String;Lcom/lanribex/socialize/GSResponse;Ljava/lang/Object;)V",
                "login", Respond(provider), context);
            return null;
        }

        /// <summary>The identity in ANDROID_DATA/signin/PROVIDER.properties (key=value lines, the keys of the response).</summary>
        GSResponse Respond(string provider)
        {
            if (apiKey == null)
                return new GSResponse("The SDK is not initialized");
            if (string.IsNullOrEmpty(provider) || provider.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return new GSResponse("Unknown login provider");
            var file = Path.Combine(StandIn.Device.DataDir, "signin", provider + ".properties");
            if (!File.Exists(file))
                return new GSResponse("No " + provider + " account on this device");
            var response = new GSResponse(null);
            foreach (var line in File.ReadAllLines(file))
            {
                int i = line.IndexOf('=');
                if (i > 0 && !line.StartsWith('#'))
                    response.Values[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            response.Values["loginProvider"] = provider;
            return response;
        }
    }
}
