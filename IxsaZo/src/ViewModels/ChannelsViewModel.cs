using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// The channel lists: all channels, the member's favourites and the styles. Creating it starts
    /// loading what is not loaded yet; each list is null until loaded and raises its name when it
    /// arrives. A style's channels are the app's own Channel objects.
    /// </summary>
    public sealed class ChannelsViewModel : INotifyPropertyChanged, IDisposable
    {
        private readonly Logger logger = LogManager.GetLogger(nameof(ChannelsViewModel));
        private readonly IxsaZoApplication app;
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
        private List<IxsaZoAPI.ChannelFilter> channelFilters;

        public ChannelsViewModel(IxsaZoApplication app)
        {
            this.app = app;
            app.WeakOnPropertyChanged(AppOnPropertyChanged);
            Load();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [CanBeNull]
        public List<IxsaZoAPI.Channel> AllChannels => app.AllChannels;

        /// <summary>
        /// Setting saves the list's order, and drops the channels it leaves out, on the server. A
        /// null list changes nothing.
        /// </summary>
        [CanBeNull]
        public List<IxsaZoAPI.Channel> FavoriteChannels
        {
            get => app.FavoriteChannels;
            set
            {
                if (value != null)
                {
                    app.SaveFavoriteChannels(new List<IxsaZoAPI.Channel>(value));
                }
            }
        }

        [CanBeNull]
        public List<IxsaZoAPI.ChannelFilter> ChannelFilters
        {
            get => channelFilters;
            private set
            {
                channelFilters = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Reloads the favourites from the server; FavoriteChannels is raised when they arrive.
        /// </summary>
        public void RefreshFavorites()
        {
            _ = app.RefreshFavoriteChannels();
        }

        public void Dispose()
        {
            cancellation.Cancel();
        }

        private async void Load()
        {
            try
            {
                await app.EnsureChannelsLoaded();
                _ = app.EnsureFavoriteChannelsLoaded();
                var filters = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetChannelFilters(cancellation.Token));
                filters.ForEach(filter => filter.Channels = filter.Channels.Select(c => app.GetChannel(c.Id)).Where(c => c != null).ToList());
                ChannelFilters = filters;
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                logger.WarnException("Channels not loaded", e);
            }
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(IxsaZoApplication.AllChannels):
                case nameof(IxsaZoApplication.FavoriteChannels):
                    OnPropertyChanged(args.PropertyName);
                    break;
            }
        }
    }
}
