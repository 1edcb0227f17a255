/*
 * Connects to the platform in-app billing service, keeps the list of subscription products it
 * offers, and starts purchases. The constructor binds the service and subscribes to the
 * application's PropertyChanged; once OnServiceConnected stores the service, RefreshProducts asks
 * it for details of the app's InAppProducts SKUs as subscriptions, parses each JSON entry into a
 * Product and publishes the list through AvailableSubscriptions. A change of the app's
 * InAppProducts triggers the same refresh. BuyProduct obtains a buy intent and launches it with
 * BillingRequestCode, and the host activity must pass its activity results to
 * HandleActivityResult, which reads and logs the purchase.
 */
namespace IxsaZo
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;

    using IxsaZo.Api;
    using IxsaZo.Logging;
    using IxsaZo.Support;
    using IxsaZo.Annotations;
    using IxsaZo.Android;

    using Com.Android.Vending.Billing;

    using Java.Security;

    using Xamarin;
    
    public class InAppPurchaseManager : Java.Lang.Object, INotifyPropertyChanged, IServiceConnection
    {
        /// <summary>
        /// Request code handed to StartIntentSenderForResult; HandleActivityResult ignores results
        /// that carry any other code.
        /// </summary>
        private const int BillingRequestCode = 42367;
        /// <summary>
        /// Value the service puts in RESPONSE_CODE on success.
        /// </summary>
        private const int BillingResponseOk = 0;

        private readonly Context context;
        private IInAppBillingService service;
        /// <summary>
        /// Null until the first successful refresh.
        /// </summary>
        private IList<Product> availableSubscriptions;
        
        private readonly Logger logger = LogManager.GetLogger("InAppPurchaseManager");
        /// <summary>
        /// Read once when the manager is created, so the application instance must already exist.
        /// </summary>
        private readonly IxsaZoApplication app = IxsaZo.Android.Application.Instance.App;

        public InAppPurchaseManager(Context context)
        {
            this.context = context;

            var billingIntent = new Intent("com.android.vending.billing.InAppBillingService.BIND");
            billingIntent.SetPackage("com.android.vending");
            // Binding completes asynchronously: service stays null until OnServiceConnected, and
            // AutoCreate starts the service if it is not running.
            context.BindService(billingIntent, this, Bind.AutoCreate);

            // Lets a later change of the app's product list re-query the product details.
            app.PropertyChanged += AppOnPropertyChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IList<Product> AvailableSubscriptions
        {
            get { return availableSubscriptions; }
            private set
            {
                // RefreshProducts always builds a new list with ToList, so every successful
                // refresh passes this check and raises PropertyChanged, even with unchanged
                // contents.
                if(Equals(value, availableSubscriptions))
                    return;
                availableSubscriptions = value;
                OnPropertyChanged();
            }
        }

        public void HandleActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode != BillingRequestCode)
                return;

            // A missing extra yields -1, which differs from BillingResponseOk and is logged as a
            // failed purchase.
            var responseCode = data.GetIntExtra("RESPONSE_CODE", -1);
            if (responseCode != BillingResponseOk)
            {
                logger.Error("Purchase failed with response code {0}", responseCode);
                return;
            }

            var purchaseData = data.GetStringExtra("INAPP_PURCHASE_DATA");
            var purchaseSignature = data.GetStringExtra("INAPP_DATA_SIGNATURE");

            logger.Debug("Purchase data: {0}, Purchase signature: {1}", purchaseData, purchaseSignature);

            // A null purchaseData skips parsing and the log line below prints a null product id;
            // the parsed purchase is used only for that log line.
            var purchase = purchaseData == null ? null : Serialization.FromJson<Purchase>(purchaseData);

            logger.Info("Purchased '{0}'", purchase?.ProductId);
        }

        public async void BuyProduct(Activity activity, Product product)
        {
            var memberId = IxsaZo.Android.Application.Instance.App.MemberSession?.Member?.Id;
            // The random nonce makes each developer payload distinct; for member 12 and nonce 5
            // the payload is {"member_id":12,"nonce":5}.
            var nonce = new SecureRandom().NextLong();
            var payload = $"{{\"member_id\":{memberId},\"nonce\":{nonce}}}";

            PendingIntent pendingIntent;
            try
            {
                // The service call runs on a worker thread; with no connected service the lambda
                // yields null, and the GetInt below then throws into the catch.
                var buyIntentBundle = await Task.Run(() => service?.GetBuyIntent(3, context.ApplicationContext.PackageName, product.ProductId, product.Type, payload));
                var responseCode = buyIntentBundle.GetInt("RESPONSE_CODE");
                if (responseCode != BillingResponseOk)
                {
                    logger.Error("GetBuyIntent failed with response code {0}", responseCode);
                    return;
                }

                pendingIntent = (PendingIntent)buyIntentBundle.GetParcelable("BUY_INTENT");
            }
            catch (Exception err)
            {
                logger.ErrorException("Error getting buy intent", err);
                Insights.Report(err, "iabMethod", "GetBuyIntent");
                return;
            }

            // The result arrives in the activity's OnActivityResult with BillingRequestCode, which
            // the activity must forward to HandleActivityResult.
            activity.StartIntentSenderForResult(pendingIntent.IntentSender, BillingRequestCode, new Intent(), ActivityFlags.Zero, ActivityFlags.Zero, 0);
        }

        public void OnServiceConnected(ComponentName name, global::Android.OS.IBinder binder)
        {
            logger.Debug("Billing service connected");
            // Product details need a connected service, so the refresh runs here as well as on
            // InAppProducts changes.
            service = IInAppBillingServiceStub.AsInterface(binder);

            RefreshProducts();
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            logger.Debug("Billing service disconnected");
            // After this, RefreshProducts gets a null bundle and BuyProduct fails into its catch
            // until the service reconnects.
            service = null;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            var handler = PropertyChanged;
            if (handler == null)
                return;

            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unbinds only on explicit disposal, not on the finalizer path.
                context.UnbindService(this);
            }

            base.Dispose(disposing);
        }

        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == "InAppProducts")
            {
                RefreshProducts();
            }
        }

        /// <summary>
        /// As an async void method its exceptions cannot reach a caller, so everything, including
        /// the awaited call, sits inside the try.
        /// </summary>
        private async void RefreshProducts()
        {
            try
            {
                // Without the app's product list there are no SKUs to query.
                if (app.InAppProducts == null)
                    return;

                var skuDetailsBundle = await Task.Run(() =>
                {
                    // Service is null before connection or after disconnection; the bundle is then
                    // null and GetInt below throws into the catch.
                    if (service == null)
                        return null;

                    var skus = new Bundle();
                    // Every product's Sku goes into ITEM_ID_LIST and all of them are queried with
                    // the "subs" type.
                    skus.PutStringArrayList("ITEM_ID_LIST", app.InAppProducts.Select(product => product.Sku).ToList());

                    return service.GetSkuDetails(3,
                        context.ApplicationContext.PackageName,
                        "subs",
                        skus);
                });

                var responseCode = skuDetailsBundle.GetInt("RESPONSE_CODE");
                if (responseCode != BillingResponseOk)
                {
                    logger.Error("GetSkuDetails failed with response code {0}", responseCode);
                    return;
                }

                // Each entry is one product's JSON text, parsed below into Product through its
                // DataMember names.
                var response = skuDetailsBundle.GetStringArrayList("DETAILS_LIST");
                if (response == null)
                {
                    logger.Error("GetSkuDetails didn't return any products");
                    return;
                }

                logger.Debug("Obtained products: {0}", string.Join("\n", response));
                AvailableSubscriptions = response.Select(Serialization.FromJson<Product>).ToList();
            }
            catch (Exception err)
            {
                logger.ErrorException("Error getting available products", err);
                Insights.Report(err, "iabMethod", "GetSkuDetails");
            }
        }

        /// <summary>
        /// Maps the productId, price and type fields of one SKU details entry; other JSON fields
        /// are ignored.
        /// </summary>
        [DataContract]
        public class Product
        {
            [DataMember(Name = "productId")]
            public string ProductId { get; set; }
            [DataMember(Name = "price")]
            public string Price { get; set; }
            [DataMember(Name = "type")]
            public string Type { get; set; }
        }

        [DataContract]
        public class Purchase
        {
            [DataMember(Name = "productId")]
            public string ProductId { get; set; }
        }
    }
}
