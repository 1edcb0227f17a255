// Stand-in of Android.Net connectivity and Wi-Fi: the network the device program sets (Wi-Fi unless told otherwise).
using StandIn;

namespace Android.Net
{
    public enum WifiMode { Full = 1, FullHighPerf = 3 }
    public enum ConnectivityType { Mobile = 0, Wifi = 1 }

    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => Device.NetworkKind == null ? null : new NetworkInfo(Device.NetworkKind.Value);
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type) { Type = type; }
        public ConnectivityType Type { get; }
        public bool IsConnected => true;
    }
}

namespace Android.Net.Wifi
{
    public class WifiManager : Java.Lang.Object
    {
        public WifiLock CreateWifiLock(WifiMode lockType, string tag) => new WifiLock();

        public class WifiLock : Java.Lang.Object
        {
            public bool IsHeld { get; private set; }
            /// <summary>
            /// Not reference counted: one Release frees the lock after any number of Acquire calls,
            /// unlike Android's default.
            /// </summary>
            public void Acquire() => IsHeld = true;
            public void Release() => IsHeld = false;
        }
    }
}
