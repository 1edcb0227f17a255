// Stand-in of the sign-in SDK's Java classes com.lanribex.socialize.GSObject and GSResponse: string maps.
using System.Collections.Generic;
using Android.Runtime;

namespace SignIn
{
    [Register("com/lanribex/socialize/GSObject")]
    class GSObject
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        [Register("<init>", "()V", "")]
        GSObject()
        {
        }

        [Register("put", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        void Put(string key, string value) => Values[key] = value;
    }

    [Register("com/lanribex/socialize/GSResponse")]
    class GSResponse
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        readonly string errorMessage;

        internal GSResponse(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }

        [Register("getErrorMessage", "()Ljava/lang/String;", "")]
        string GetErrorMessage() => errorMessage;

        [Register("getString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        string GetString(string key, string defaultValue) => Values.TryGetValue(key, out var value) ? value : defaultValue;
    }
}
