// Stand-in of the app store's in-app billing service (version 3) that an app binds, and of its purchase screen. It
// sells the subscriptions of its own catalogue, and every purchase ends unpaid: the screen answers as a buyer who
// leaves without paying.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Com.Android.Vending.Billing
{
    public interface IInAppBillingService
    {
        Bundle GetSkuDetails(int apiVersion, string packageName, string type, Bundle skusBundle);

        Bundle GetBuyIntent(int apiVersion, string packageName, string sku, string type, string developerPayload);
    }

    // The binder the service hands out; a bound app gets its interface back from AsInterface.
    public abstract class IInAppBillingServiceStub : Binder, IInAppBillingService
    {
        public static IInAppBillingService AsInterface(IBinder obj) => obj as IInAppBillingService;

        public abstract Bundle GetSkuDetails(int apiVersion, string packageName, string type, Bundle skusBundle);

        public abstract Bundle GetBuyIntent(int apiVersion, string packageName, string sku, string type, string developerPayload);
    }

    [Service]
    [IntentFilter(new[] { "com.android.vending.billing.InAppBillingService.BIND" })]
    public class InAppBillingService : Service
    {
        public const int ResultOk = 0, ResultUserCanceled = 1, ResultItemUnavailable = 4, ResultDeveloperError = 5;

        // The store's catalogue: subscription SKU and its price.
        static readonly Dictionary<string, string> Subscriptions = new Dictionary<string, string> { ["premium_monthly"] = "$4.99", ["premium_yearly"] = "$49.99" };

        public override IBinder OnBind(Intent intent) => new Stub(this);

        static Bundle Answer(int responseCode)
        {
            var bundle = new Bundle();
            bundle.PutInt("RESPONSE_CODE", responseCode);
            return bundle;
        }

        sealed class Stub : IInAppBillingServiceStub
        {
            readonly Service service;
            public Stub(Service service) { this.service = service; }

            // The details of the SKUs asked for that the catalogue sells as this type.
            public override Bundle GetSkuDetails(int apiVersion, string packageName, string type, Bundle skusBundle)
            {
                var skus = skusBundle.GetStringArrayList("ITEM_ID_LIST");
                if (apiVersion < 3 || skus == null) return Answer(ResultDeveloperError);
                var bundle = Answer(ResultOk);
                bundle.PutStringArrayList("DETAILS_LIST", type != "subs" ? new List<string>() : skus.Where(Subscriptions.ContainsKey)
                    .Select(sku => System.Text.Json.JsonSerializer.Serialize(new { productId = sku, type, price = Subscriptions[sku] })).ToList());
                return bundle;
            }

            // The purchase screen for a SKU on sale.
            public override Bundle GetBuyIntent(int apiVersion, string packageName, string sku, string type, string developerPayload)
            {
                if (type != "subs" || !Subscriptions.ContainsKey(sku)) return Answer(ResultItemUnavailable);
                var bundle = Answer(ResultOk);
                bundle.PutParcelable("BUY_INTENT", PendingIntent.GetActivity(service, 0, new Intent(service, typeof(PurchaseActivity)), PendingIntentFlags.UpdateCurrent));
                return bundle;
            }
        }
    }

    // The store's purchase screen: the buyer leaves without paying, so it ends as canceled by the user.
    public class PurchaseActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetResult(Result.Canceled, new Intent().PutExtra("RESPONSE_CODE", InAppBillingService.ResultUserCanceled));
            Finish();
        }
    }
}
