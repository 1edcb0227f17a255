// Stand-in of MoPub's banner ad view: a banner that loads no ad from any network, so each load fails with no fill.
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace MoPub.MobileAds
{
    public class MoPubView : FrameLayout
    {
        public MoPubView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string AdUnitId { get; set; }
        public IBannerAdListener BannerAdListener { get; set; }
        public bool AutorefreshEnabled { get; set; }

        // The answer comes later, as a network's would; a destroyed banner gives none.
        public void LoadAd()
        {
            new Handler(Context.MainLooper).Post(() => BannerAdListener?.OnBannerFailed(this, MoPubErrorCode.NoFill));
        }

        public void Destroy() => BannerAdListener = null;

        public interface IBannerAdListener
        {
            void OnBannerLoaded(MoPubView banner);
            void OnBannerFailed(MoPubView banner, MoPubErrorCode errorCode);
            void OnBannerClicked(MoPubView banner);
            void OnBannerExpanded(MoPubView banner);
            void OnBannerCollapsed(MoPubView banner);
        }
    }

    public sealed class MoPubErrorCode : Java.Lang.Object
    {
        public static readonly MoPubErrorCode NoFill = new MoPubErrorCode("NO_FILL");

        readonly string name;
        MoPubErrorCode(string name) { this.name = name; }

        public string Name() => name;
    }
}
