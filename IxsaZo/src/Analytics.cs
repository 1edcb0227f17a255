using System.Collections.Generic;
using System.Linq;
using IxsaZo.Logging;

namespace IxsaZo
{
    /// <summary>
    /// The app's analytics events; no analytics service is wired in, so each event goes to the log.
    /// </summary>
    public static class Analytics
    {
        public const string LOGIN = "login";
        public const string METHOD = "method";

        private static readonly Logger logger = LogManager.GetLogger(nameof(Analytics));

        public static void LogEvent(string eventName, string parametersName, Dictionary<string, string> parameters)
        {
            logger.Info("{0} {1}: {2}", eventName, parametersName, string.Join(", ", parameters.Select(p => $"{p.Key}={p.Value}")));
        }
    }
}
