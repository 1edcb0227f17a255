/*
 * Reacts to connectivity and Wi-Fi state broadcasts by telling the shared Application instance to
 * refresh its network type.
 */
using Android.App;
using Android.Content;

namespace IxsaZo.Android
{
	[BroadcastReceiver]
	[IntentFilter(new [] { "android.net.conn.CONNECTIVITY_CHANGE", "android.net.wifi.WIFI_STATE_CHANGED" })]
	public class NetworkChangeReceiver : BroadcastReceiver
	{
		public NetworkChangeReceiver()
		{
		}
			
		public override void OnReceive(Context context, Intent intent)
		{
			Application.Instance.UpdateNetworkType();
		}
	}
}
