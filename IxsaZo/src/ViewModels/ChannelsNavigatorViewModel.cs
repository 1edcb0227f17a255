/*
 * Exposes whether the user has any favorite channels and, while active, keeps the application
 * refreshing every channel's track. It listens to application property changes from construction
 * until Dispose and re-raises HasFavoriteChannels whenever the favorites change.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IxsaZo.ViewModels;
using IxsaZo.Annotations;

namespace IxsaZo.ViewModels
{
    public sealed class ChannelsNavigatorViewModel : IActivatingViewModel, INotifyPropertyChanged, IDisposable
    {
        private IxsaZoApplication App => IxsaZoApplication.Instance;

        /// <summary>
        /// Falls back to the member session's network favorites only when App.FavoriteChannels is
        /// null. If both counts are null, the lifted comparison with 0 yields false.
        /// </summary>
        public bool HasFavoriteChannels => (App.FavoriteChannels?.Count ?? App.MemberSession?.Member.NetworkFavoriteChannels?.Count) > 0;

        private bool active;
        /// <summary>
        /// Setting the same value twice does nothing, so start and stop calls always alternate.
        /// </summary>
        public bool Active
        {
            set
            {
                if (active == value)
                {
                    return;
                }

                active = value;
                if (active)
                {
                    App.StartUpdatingAllChannelsTracks();
                }
                else
                {
                    App.StopUpdatingAllChannelsTracks();
                }
            }
        }

        public ChannelsNavigatorViewModel()
        {
            App.PropertyChanged += AppOnPropertyChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            // Track updates are stopped before the application handler is detached.
            Active = false;
            App.PropertyChanged -= AppOnPropertyChanged;
            GC.SuppressFinalize(this);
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
                case nameof(App.FavoriteChannels):
                    OnPropertyChanged(nameof(HasFavoriteChannels));
                    break;
            }
        }
    }
}
