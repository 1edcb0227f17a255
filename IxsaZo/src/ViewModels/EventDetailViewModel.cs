using System;
using System.ComponentModel;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// One event of a show: the event, the channel it airs on and the link to share. The event's
    /// ReminderEnabled follows the app's EventReminder, which the view model listens to weakly.
    /// </summary>
    public sealed class EventDetailViewModel : INotifyPropertyChanged
    {
        private readonly IxsaZoApplication app;

        public EventDetailViewModel(IxsaZoApplication app, IxsaZoAPI.Event @event)
        {
            this.app = app;
            Event = new UpcomingEvent(@event, app);
            app.EventReminder.WeakOnPropertyChanged(ReminderOnPropertyChanged);
        }

        /// <summary>
        /// The event and its link don't change once made, so nothing is raised; the event raises
        /// its own changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged { add { } remove { } }

        public UpcomingEvent Event { get; }

        /// <summary>
        /// The app's channel that the show airs on, or null.
        /// </summary>
        [CanBeNull]
        public IxsaZoAPI.Channel Channel => Event.Event.Show?.Channel == null ? null : app.GetChannel(Event.Event.Show.Channel.Id);

        public Uri EventUriToShare => new Uri(IxsaZoAPI.WebsiteBaseUri, $"/shows/{Event.Event.Show.Slug}");

        /// <summary>
        /// Sets or removes the reminder of the event's show.
        /// </summary>
        public void ToggleEventReminders()
        {
            app.EventReminder.SetSubscribedToShow(Event.Event.Show, !Event.ReminderEnabled);
        }

        private void ReminderOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Event.ReminderEnabled = app.EventReminder.IsSubscribedToShow(Event.Event.Show);
        }
    }
}
