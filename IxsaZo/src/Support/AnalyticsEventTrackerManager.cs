using System;
using System.Collections.Generic;
using System.Linq;
using IxsaZo.Logging;

namespace IxsaZo.Support
{
    /// <summary>
    /// Reports handled exceptions with what they happened on; no analytics service is wired in,
    /// so each goes to the log.
    /// </summary>
    public class AnalyticsEventTrackerManager
    {
        private static readonly Logger logger = LogManager.GetLogger(nameof(AnalyticsEventTrackerManager));

        public static AnalyticsEventTrackerManager Current { get; } = new AnalyticsEventTrackerManager();

        public void TrackException(Exception exception, Dictionary<string, string> properties)
        {
            logger.ErrorException(string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")), exception);
        }
    }
}
