using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using IxsaZo.Annotations;
using IxsaZo.Api;

namespace IxsaZo
{
    /// <summary>
    /// A show's event as the screens list it.
    /// </summary>
    public class UpcomingEvent : INotifyPropertyChanged
    {
        private readonly IxsaZoApplication app;
        private bool reminderEnabled;

        public UpcomingEvent(IxsaZoAPI.Event @event, IxsaZoApplication app)
        {
            Event = @event;
            this.app = app;
            reminderEnabled = app.EventReminder.IsSubscribedToShow(@event.Show);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IxsaZoAPI.Event Event { get; }

        /// <summary>
        /// Whether the screen shows a reminder set for this event's show; it starts as the app's
        /// EventReminder has it, and the view models save it there.
        /// </summary>
        public bool ReminderEnabled
        {
            get => reminderEnabled;
            set
            {
                reminderEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// How often the show airs, e.g. "Every 4 hours".
        /// </summary>
        public string Periodicity => string.Join(", ", Event.Show?.HumanReadableSchedule ?? Enumerable.Empty<string>());

        /// <summary>
        /// This event until it airs; while it airs, the show's next event in the app's
        /// UpcomingEvents, or null.
        /// </summary>
        [CanBeNull]
        public UpcomingEvent NextAiringEvent
        {
            get
            {
                if (!AiringNow)
                {
                    return this;
                }
                var next = app.UpcomingEvents?.FirstOrDefault(e => e.Show == Event.Show && e.StartAt >= Event.EndAt);
                return next == null ? null : new UpcomingEvent(next, app);
            }
        }

        /// <summary>
        /// The weekday of NextAiringEvent, e.g. "Tuesday"; empty without one.
        /// </summary>
        public string NextAiring => NextAiringEvent?.Event.StartAt?.ToLocalTime().ToString("dddd", CultureInfo.CurrentCulture) ?? string.Empty;

        /// <summary>
        /// Local start and end, e.g. "8:00 - 10:00"; empty when either is unknown.
        /// </summary>
        public string TimeRange => Event.StartAt.HasValue && Event.EndAt.HasValue
            ? $"{Event.StartAt.Value.ToLocalTime().ToString("H:mm", CultureInfo.InvariantCulture)} - {Event.EndAt.Value.ToLocalTime().ToString("H:mm", CultureInfo.InvariantCulture)}"
            : string.Empty;

        public bool AiringNow => Event.IsAiringAt(DateTimeOffset.Now);

        public string PreferredBannerImageUrlTemplate => Event.Show?.PreferredBannerImageUrlTemplate;

        /// <summary>
        /// True once the listener has left this airing event for the channel's own tracks; the
        /// player sets it when skipping comes with playback.
        /// </summary>
        public bool Skipped { get; set; }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
