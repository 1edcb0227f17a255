using Android.App;
using Android.OS;

namespace IxsaZo.Android.Activities
{
	/// <summary>
	/// The launcher: a signed-in member goes to the main screen, anyone else to the tour.
	/// </summary>
	[Activity (Label = "@string/network_name", MainLauncher = true)]
	public class SplashActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var signedIn = ((Application)Application).App.MemberSession != null;
			StartActivity (signedIn ? typeof (MainActivity) : typeof (TourFragmentActivity));
			Finish ();
		}
	}
}
