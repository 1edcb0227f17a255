using Android.App;
using Android.Content.PM;
using Android.OS;

namespace IxsaZo.Android
{
    /// <summary>
    /// The signed-in member's screen: the action bar over a container for the content screens.
    /// </summary>
    [Activity(Label = "@string/network_name", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.main_layout);
            InitActionBar(false);
        }
    }
}
