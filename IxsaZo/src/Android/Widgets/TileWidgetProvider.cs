/*
 * Draws the tile widget. When there is nothing to play it shows a start button that opens the app.
 * Otherwise it shows artwork, a play, pause or stop icon, and a tap area that sends the play-pause
 * media key.
 */
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Views;
using Android.Widget;
using IxsaZo.Annotations;
using IxsaZo.Android.Widgets;
using IxsaZo.Support;

namespace IxsaZo.Android.Widgets
{
    [BroadcastReceiver]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/tile_widget")]
    [UsedImplicitly]
    public sealed class TileWidgetProvider : BaseWidgetProvider
    {
        private static int? artSize;
        // The size is cached in a static, so it is read from resources once per process and shared
        // by every instance.
        protected override int ArtSize => artSize ??= AndroidApp.Resources.GetDimensionPixelSize(Resource.Dimension.tile_widget_width);
        protected override FlurryHelper.WidgetType FlurryWidgetType => FlurryHelper.WidgetType.TileWidget;
        protected override FlurryHelper.TuneInOrigins FlurryTuneInOrigin => FlurryHelper.TuneInOrigins.TileWidget;

        protected override void DataUpdated(Context context)
        {
            var thisWidget = new ComponentName(AndroidApp, Class);
            var allWidgetIds = WidgetManager.GetAppWidgetIds(thisWidget);
            // The start button shows when there is no member session or the mode's content is
            // missing. Radio needs a channel, Playlist a playlist, and any other mode a track; for
            // example, ShowEpisode with no track shows the start button.
            var showStartButton = App.MemberSession == null || (ViewModel.IsRadioMode ? ViewModel.CurrentChannel == null : ViewModel.IsPlaylistMode ? ViewModel.CurrentPlaylist == null : ViewModel.PlayingTrack == null);

            foreach (var widgetId in allWidgetIds)
            {
                var remoteViews = new RemoteViews(AndroidApp.PackageName, Resource.Layout.widget_tile);

                remoteViews.SetViewVisibility(Resource.Id.start_button, showStartButton ? ViewStates.Visible : ViewStates.Gone);
                remoteViews.SetViewVisibility(Resource.Id.track_info_layout, showStartButton ? ViewStates.Gone : ViewStates.Visible);

                if (showStartButton)
                {
                    remoteViews.SetOnClickPendingIntent(Resource.Id.start_button, BuildOpenAppPendingIntent());
                    WidgetManager.UpdateAppWidget(widgetId, remoteViews);
                }
                else
                {
                    // These views are pushed right below without a loaded bitmap; the async load
                    // pushes them again once the bitmap arrives.
                    PopulateArtwork(context, remoteViews, allWidgetIds);

                    SetupPlayPauseButton(remoteViews);

                    remoteViews.SetOnClickPendingIntent(Resource.Id.track_info_layout, BuildMediaKeyPendingIntent(Keycode.MediaPlayPause));

                    WidgetManager.UpdateAppWidget(widgetId, remoteViews);
                }
            }
        }

        private void SetupPlayPauseButton(RemoteViews views)
        {
            if (InAdState)
            {
                views.SetViewVisibility(Resource.Id.tile_widget_play_button, ViewStates.Gone);
            }
            else
            {
                // Idle shows play. Otherwise the icon is pause when the player can pause, and stop
                // when it cannot.
                var icon = ViewModel.PlayerInIdleState ? Resource.Drawable.ic_widget_play : ViewModel.CanPause ? Resource.Drawable.ic_widget_pause : Resource.Drawable.ic_widget_stop;
                views.SetImageViewResource(Resource.Id.tile_widget_play_button, icon);
                views.SetViewVisibility(Resource.Id.tile_widget_play_button, ViewStates.Visible);
            }
        }
    }
}
