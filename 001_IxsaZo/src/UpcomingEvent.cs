using System;
using System.Globalization;
using IxsaZo.Api;

namespace IxsaZo
{
    /// <summary>
    /// A show's event as the screens list it.
    /// </summary>
    public class UpcomingEvent
    {
        public UpcomingEvent(IxsaZoAPI.Event @event, IxsaZoApplication app)
        {
            Event = @event;
        }

        public IxsaZoAPI.Event Event { get; }

        /// <summary>
        /// Local start and end, e.g. "8:00 - 10:00"; empty when either is unknown.
        /// </summary>
        public string TimeRange => Event.StartAt.HasValue && Event.EndAt.HasValue
            ? $"{Event.StartAt.Value.ToLocalTime().ToString("H:mm", CultureInfo.InvariantCulture)} - {Event.EndAt.Value.ToLocalTime().ToString("H:mm", CultureInfo.InvariantCulture)}"
            : string.Empty;

        public bool AiringNow => Event.StartAt <= DateTimeOffset.Now && DateTimeOffset.Now < Event.EndAt;

        public string PreferredBannerImageUrlTemplate => Event.Show?.PreferredBannerImageUrlTemplate;

        /// <summary>
        /// True once the listener has left this airing event for the channel's own tracks; the
        /// player sets it when skipping comes with playback.
        /// </summary>
        public bool Skipped { get; set; }
    }
}
