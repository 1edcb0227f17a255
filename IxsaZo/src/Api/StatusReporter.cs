using IxsaZo.Logging;

namespace IxsaZo.Api
{
    /// <summary>
    /// Reports member status events (where and how a member signed in) to the log.
    /// </summary>
    public class StatusReporter
    {
        public enum Event
        {
            MEMBER_LOGIN
        }

        private readonly Logger logger = LogManager.GetLogger(nameof(StatusReporter));

        public void Report(Event statusEvent, string source, string detail)
        {
            logger.Info("{0} from {1}: {2}", statusEvent, source, detail);
        }
    }
}
