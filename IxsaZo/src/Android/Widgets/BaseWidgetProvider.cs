/*
 * Shared base for the app's home screen widgets. Each update broadcast builds a fresh
 * PlayerBackgroundViewModel, lets the subclass draw its views through DataUpdated, then disposes
 * the model. Subclasses supply the art size and analytics tags, and call PopulateArtwork and the
 * pending-intent builders while drawing. Artwork loads on a pool thread and is pushed to every
 * widget id once the bitmap arrives, unless a newer load cancelled it first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using IxsaZo.Annotations;
using IxsaZo.Android.ProgressiveImage;
using IxsaZo.Android.ViewModels;
using IxsaZo.Support;

namespace IxsaZo.Android.Widgets
{
    public abstract class BaseWidgetProvider : AppWidgetProvider
    {
        private readonly FrescoBitmapLoader bitmapLoader = new FrescoBitmapLoader();

        private CancellationTokenSource imageLoadingCancellationTokenSource;
        protected abstract int ArtSize { get; }
        protected abstract FlurryHelper.WidgetType FlurryWidgetType { get; }
        protected abstract FlurryHelper.TuneInOrigins FlurryTuneInOrigin { get; }
        protected Application AndroidApp { get; private set; }
        protected IxsaZoApplication App { get; private set; }
        protected AppWidgetManager WidgetManager { get; private set; }
        protected PlayerBackgroundViewModel ViewModel { get; private set; }
        protected bool InAdState { get; private set; }

        private Logging.Logger logger;

        /// <summary>
        /// Builds the same update broadcast the system sends, aimed at T and carrying all of T's
        /// widget ids in the "appWidgetIds" extra. Sending it runs OnUpdate for every placed widget
        /// of that type.
        /// </summary>
        public static Intent GetExplicitUpdateIntent<T>(Context context) where T : BaseWidgetProvider
        {
            Intent intent = new Intent(context, typeof(T));
            intent.SetAction("android.appwidget.action.APPWIDGET_UPDATE");

            AppWidgetManager appWidgetManager = AppWidgetManager.GetInstance(context);
            int[] ids = appWidgetManager.GetAppWidgetIds(new ComponentName(context, Java.Lang.Class.FromType(typeof(T))));

            intent.PutExtra("appWidgetIds", ids);
            return intent;
        }

        public override void OnEnabled(Context context)
        {
            base.OnEnabled(context);
            FlurryHelper.WidgetCreatedEvent.LogEvent(FlurryWidgetType);
        }

        /// <summary>
        /// WidgetManager, AndroidApp, App, ViewModel and InAdState must all be set before
        /// DataUpdated, which reads them. The model is disposed only after drawing finishes.
        /// </summary>
        public override void OnUpdate(Context context, AppWidgetManager widgetManager, int[] appWidgetIds)
        {
            logger = Logging.LogManager.GetLogger(nameof(BaseWidgetProvider));
            base.OnUpdate(context, widgetManager, appWidgetIds);
            logger.Info("Widget update");

            WidgetManager = widgetManager;
            AndroidApp = (Application) context.ApplicationContext;
            App = AndroidApp.App;
            ViewModel = new PlayerBackgroundViewModel(App);
            // Ad state means a video midroll should play and its dialog is showing. Artwork is
            // then replaced by the ad drawable, and subclasses may hide controls.
            InAdState = App.AdManager.ShouldPlayVideoMidroll && AndroidApp.InterstitialAdDispatcher.MidrollDialogIsShown;
            DataUpdated(context);
            // The views are built: the view model of this update lets go of the app's events.
            ViewModel.Dispose();
        }

        protected abstract void DataUpdated(Context context);

        protected void PopulateArtwork(Context context, RemoteViews views, int[] allWidgetIds)
        {
            if (InAdState)
            {
                views.SetImageViewResource(Resource.Id.player_artwork_imageview, Resource.Drawable.ic_advertisement);
                return;
            }

            // The URI is taken now, on the calling thread, so the background load does not touch
            // the view model after OnUpdate disposes it. A missing source or URI hides the artwork
            // view.
            var imageUri = ViewModel.RelevantImageSource?.GetSizedImageUri(ArtSize, "default");
            if (imageUri == null)
            {
                views.SetViewVisibility(Resource.Id.player_artwork_imageview, ViewStates.Gone);
                return;
            }

            views.SetViewVisibility(Resource.Id.player_artwork_imageview, ViewStates.Visible);

            // A new load cancels the previous unfinished one from this instance. When DataUpdated
            // calls this once per widget, each call cancels the last, so normally only the final
            // load pushes its views.
            if (imageLoadingCancellationTokenSource != null && !imageLoadingCancellationTokenSource.IsCancellationRequested)
            {
                imageLoadingCancellationTokenSource.Cancel();
            }

            imageLoadingCancellationTokenSource = new CancellationTokenSource();
            var token = imageLoadingCancellationTokenSource.Token;

            // Passing the token to Task.Run stops a load cancelled before it starts from running
            // at all. The inner checks cover cancellation that happens during the bitmap load.
            Task.Run(async () =>
            {
                if (token.IsCancellationRequested)
                {
                    return;
                }

                var image = await bitmapLoader.LoadBitmapAsync(context, imageUri.AbsoluteUri);
                SetImageBitmap(views, image, token);

                if (token.IsCancellationRequested)
                {
                    return;
                }

                UpdateWidgets(context, views, allWidgetIds);
            }, token);
        }

        /// <summary>
        /// Pushes one RemoteViews object to every id, so all widgets receive the same artwork.
        /// </summary>
        private static void UpdateWidgets(Context context, RemoteViews views, int[] allWidgetIds)
        {
            foreach (var widgetId in allWidgetIds)
            {
                AppWidgetManager.GetInstance(context).UpdateAppWidget(widgetId, views);
            }
        }

        /// <summary>
        /// A null bitmap leaves the image view as it was, yet the caller still pushes the views
        /// unless cancelled.
        /// </summary>
        private void SetImageBitmap(RemoteViews views, [CanBeNull] Bitmap image,
            CancellationToken token)
        {
            if (token.IsCancellationRequested || image == null)
            {
                return;
            }

            views.SetImageViewBitmap(Resource.Id.player_artwork_imageview, image);
        }

        protected PendingIntent BuildOpenAppPendingIntent()
        {
            Intent openAppIntent = new Intent(AndroidApp, typeof(Activities.SplashActivity));

            // Request code 0 with UpdateCurrent means every call reuses and refreshes the same
            // PendingIntent.
            return PendingIntent.GetActivity(AndroidApp, 0, openAppIntent, PendingIntentFlags.UpdateCurrent);
        }

        protected PendingIntent BuildMediaKeyPendingIntent(Keycode keyCode)
        {
            var mediaButtonIntent = new Intent(AndroidApp, typeof(Playback.MusicIntentReceiver));

            mediaButtonIntent.SetAction(Intent.ActionMediaButton);
            mediaButtonIntent.PutExtra(Intent.ExtraKeyEvent, new KeyEvent(KeyEventActions.Up, keyCode));
            mediaButtonIntent.PutExtra(FlurryHelper.FlurryExtrasName, (int) FlurryTuneInOrigin);

            // Android matches PendingIntents by intent and request code, not by extras. Using the
            // key code as the request code keeps one PendingIntent per key; a shared code with
            // UpdateCurrent would overwrite the other keys' key events.
            return PendingIntent.GetBroadcast(AndroidApp, (int) keyCode, mediaButtonIntent, PendingIntentFlags.UpdateCurrent);
        }
    }
}
