using System.Threading.Tasks;
using Android.App;
using Android.Content;
using IxsaZo.Api;

namespace IxsaZo.Android
{
    public abstract partial class AuthMethodsActivity
    {
        protected readonly MemberNetwork MemberNetwork = new MemberNetwork {PartnerKey = Config.Instance.NetworkKey};
        protected readonly StatusReporter statusReporter = new StatusReporter();

        /// <summary>
        /// Signs in with the social network; once authenticated the screen finishes with Ok and the
        /// new-user flag. A link screen or a failure leaves it open (failures throw).
        /// </summary>
        protected async Task SocialAuth(Method method)
        {
            try
            {
                var result = await lanribexHelper.SocialAuth(MethodToString(method));
                if (result.Authenticated)
                {
                    var intent = new Intent(this, typeof(TourFragmentActivity));
                    intent.PutExtra(TourFragmentActivity.NewUserFlag, result.NewUser);
                    SetResult(Result.Ok, intent);
                    Finish();
                }
            }
            finally
            {
                StopLoadingIndicators();
            }
        }

        /// <summary>
        /// Request code 0 is the link screen that the social sign-in starts for a taken e-mail; an
        /// account linked there is authenticated as an existing member.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == 0 && resultCode == Result.Ok)
            {
                SetResult(Result.Ok, data);
                Finish();
            }
        }
    }
}
