using System;
using System.IO;
using System.Linq;
using IxdaZa.Android;
using Xunit;

namespace IxsaZo.Tests
{
    /// <summary>Sign-in through the binding's generated code, the stand-in JNI runtime and the SDK's Java-side stand-in.</summary>
    public class BindingTests : IDisposable
    {
        /// <summary>
        /// The keys are listed in the order of the expected values. loginProvider is not in any
        /// file: the SDK adds it from the request's provider.
        /// </summary>
        static readonly string[] Keys = { "UID", "UIDSignature", "signatureTimestamp", "loginProvider", "loginProviderUID", "email", "firstName", "lastName" };
        readonly string data = Directory.CreateTempSubdirectory().FullName;

        public BindingTests()
        {
            Environment.SetEnvironmentVariable("ANDROID_DATA", data);
            SignIn.Sdk.Register();
            GSAPI.Instance.Initialize(null, "test-key");
        }

        public void Dispose() => Directory.Delete(data, true);

        [Fact]
        public void LoginHandsTheDeviceIdentityToTheListener()
        {
            Directory.CreateDirectory(Path.Combine(data, "signin"));
            // The SDK reads the file named after the provider, under signin in the data directory.
            File.WriteAllLines(Path.Combine(data, "signin", "facebook.properties"), new[]
                { "UID=u-1", "UIDSignature=sig", "signatureTimestamp=1700000000", "loginProviderUID=fb-42", "email=ann@example.com", "firstName=Ann", "lastName=Lee" });

            var (listener, context) = Login("facebook");

            Assert.Equal("login", listener.Method);
            Assert.Same(context, listener.Context);
            Assert.Null(listener.Response.ErrorMessage);
            // The loginProvider value, facebook, comes from the requested provider; the other
            // values come from the file.
            Assert.Equal(new[] { "u-1", "sig", "1700000000", "facebook", "fb-42", "ann@example.com", "Ann", "Lee" },
                Keys.Select(k => listener.Response.GetString(k, null)));
        }

        [Fact]
        public void LoginWithoutIdentityOnTheDeviceAnswersAnError()
        {
            // No twitter file was written, so the SDK answers with an error.
            var (listener, _) = Login("twitter");

            Assert.NotNull(listener.Response.ErrorMessage);
            // An error response fills no keys, so every GetString returns the given default.
            Assert.Equal(Keys.Select(k => "none"), Keys.Select(k => listener.Response.GetString(k, "none")));
        }

        static (Listener, Java.Lang.Object) Login(string provider)
        {
            var parameters = new GSObject();
            parameters.Put("provider", provider);
            var listener = new Listener();
            var context = new Java.Lang.Object();
            GSAPI.Instance.Login(parameters, listener, context);
            return (listener, context);
        }

        /// <summary>
        /// Records the callback's three arguments for the asserts.
        /// </summary>
        class Listener : Java.Lang.Object, IGSResponseListener
        {
            public string Method;
            public GSResponse Response;
            public Java.Lang.Object Context;

            public void OnGSResponse(string method, GSResponse response, Java.Lang.Object context)
            {
                Method = method;
                Response = response;
                Context = context;
            }
        }
    }
}
