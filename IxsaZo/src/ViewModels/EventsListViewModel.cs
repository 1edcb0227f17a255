using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using IxsaZo.Annotations;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// The schedule: the network's upcoming events, those on the member's favourite channels and
    /// those with a reminder still to come. Creating it loads the events again; each list is null
    /// until loaded and raises its name when it changes. The lists share their UpcomingEvent items,
    /// which follow the app's EventReminder. The view model listens to the app weakly, so a screen
    /// may drop it without disposing it.
    /// </summary>
    public sealed class EventsListViewModel : INotifyPropertyChanged
    {
        private readonly IxsaZoApplication app;

        public EventsListViewModel(IxsaZoApplication app)
        {
            this.app = app;
            app.WeakOnPropertyChanged(AppOnPropertyChanged);
            app.EventReminder.WeakOnPropertyChanged(ReminderOnPropertyChanged);
            _ = app.EnsureFavoriteChannelsLoaded();
            _ = app.RefreshUpcomingEvents();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [CanBeNull]
        public UpcomingEvent[] UpcomingEvents { get; private set; }

        [CanBeNull]
        public UpcomingEvent[] UpcomingEventsOnFavoriteChannels { get; private set; }

        [CanBeNull]
        public UpcomingEvent[] EventsWithPendingNotifications { get; private set; }

        /// <summary>
        /// Saves the reminder of the event's show as the event's ReminderEnabled now stands (the
        /// list has just turned it over); the show's other events follow.
        /// </summary>
        public void ToggleEventReminders(UpcomingEvent upcomingEvent)
        {
            app.EventReminder.SetSubscribedToShow(upcomingEvent.Event.Show, upcomingEvent.ReminderEnabled);
        }

        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(IxsaZoApplication.UpcomingEvents):
                    UpcomingEvents = app.UpcomingEvents?.Select(@event => new UpcomingEvent(@event, app)).ToArray();
                    OnPropertyChanged(nameof(UpcomingEvents));
                    FilterFavorites();
                    FilterPending();
                    break;
                case nameof(IxsaZoApplication.FavoriteChannels):
                    FilterFavorites();
                    break;
            }
        }

        /// <summary>
        /// A reminder set or removed anywhere changes the items of its show, and so every list.
        /// </summary>
        private void ReminderOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var upcomingEvent in UpcomingEvents ?? new UpcomingEvent[0])
            {
                upcomingEvent.ReminderEnabled = app.EventReminder.IsSubscribedToShow(upcomingEvent.Event.Show);
            }
            OnPropertyChanged(nameof(UpcomingEvents));
            OnPropertyChanged(nameof(UpcomingEventsOnFavoriteChannels));
            FilterPending();
        }

        private void FilterFavorites()
        {
            UpcomingEventsOnFavoriteChannels = app.FavoriteChannels == null ? null
                : UpcomingEvents?.Where(e => e.Event.Show?.Channels?.Any(app.ChannelIsFavorite) == true).ToArray();
            OnPropertyChanged(nameof(UpcomingEventsOnFavoriteChannels));
        }

        private void FilterPending()
        {
            EventsWithPendingNotifications = UpcomingEvents?.Where(e => e.ReminderEnabled && e.Event.StartAt > DateTimeOffset.Now).ToArray();
            OnPropertyChanged(nameof(EventsWithPendingNotifications));
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
