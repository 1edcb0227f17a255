using System.Collections.Generic;

namespace IxsaZo.Support
{
    /// <summary>
    /// The app's usage events, named as the screens report them; they go to Analytics.
    /// </summary>
    public static class FlurryHelper
    {
        public enum FollowOrigins
        {
            ChannelDetail
        }

        public enum Items
        {
            Show
        }

        public enum WidgetType
        {
            TileWidget
        }

        public enum TuneInOrigins
        {
            TileWidget
        }

        /// <summary>
        /// The extra of a widget's intent that names the TuneInOrigins it comes from.
        /// </summary>
        public const string FlurryExtrasName = "flurry_origin";

        public static class FollowEvent
        {
            /// <summary>
            /// wasFollowed is the state before the toggle: true means an unfollow.
            /// </summary>
            public static void LogEvent(FollowOrigins origin, Items item, bool wasFollowed)
            {
                Analytics.LogEvent(wasFollowed ? "unfollow" : "follow", "parameters", new Dictionary<string, string>
                {
                    {"origin", origin.ToString()},
                    {"item", item.ToString()}
                });
            }
        }

        public static class WidgetCreatedEvent
        {
            public static void LogEvent(WidgetType widget)
            {
                Analytics.LogEvent("widget created", "parameters", new Dictionary<string, string>
                {
                    {"widget", widget.ToString()}
                });
            }
        }
    }
}
