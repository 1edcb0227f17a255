// Stand-in of the push notification service and its client on the device. The client keeps the device's tags and the
// user tags by group that it is given: UpdateRegistration sends the tags to the service, UpdateUserTags the user tags;
// the named user goes to the service as it is set. PushService holds what the service was last sent, which pushes are
// aimed by. No other app is installed on the device; events reach the service in the order sent.
using System.Collections.Generic;
using System.Linq;

namespace Push
{
    public class PushClient
    {
        readonly HashSet<string> tags = new HashSet<string>();
        readonly Dictionary<string, HashSet<string>> userTags = new Dictionary<string, HashSet<string>>();

        public string NamedUserIdentifier
        {
            set => PushService.NamedUser = value;
        }

        public void AddTag(string tag) => tags.Add(tag);

        public void RemoveTag(string tag) => tags.Remove(tag);

        public void ToggleTag(string tag, bool on)
        {
            if (on) AddTag(tag);
            else RemoveTag(tag);
        }

        public void ToggleTag(string tag, string group, bool on)
        {
            if (on) AddUserTag(tag, group);
            else RemoveUserTag(tag, group);
        }

        public void AddUserTag(string tag, string group)
        {
            if (!userTags.TryGetValue(group, out var set)) userTags[group] = set = new HashSet<string>();
            set.Add(tag);
        }

        public void RemoveUserTag(string tag, string group) => userTags.GetValueOrDefault(group)?.Remove(tag);

        public void UpdateRegistration() => PushService.Tags = tags.ToList();

        public void UpdateUserTags() => PushService.UserTags = userTags.ToDictionary(g => g.Key, g => (IReadOnlyCollection<string>)g.Value.ToList());

        public bool IsAppInstalled(string key) => false;

        public void SendCustomEvent(string customEvent)
        {
            lock (PushService.Events) PushService.Events.Add(customEvent);
        }

        public void SendPurchasedEvent(string description, float value)
        {
            lock (PushService.Events) PushService.Events.Add(description + ": " + value);
        }
    }

    // What the push service was last sent by the device.
    public static class PushService
    {
        public static IReadOnlyCollection<string> Tags { get; internal set; } = new string[0];
        public static string NamedUser { get; internal set; }
        public static IReadOnlyDictionary<string, IReadOnlyCollection<string>> UserTags { get; internal set; } = new Dictionary<string, IReadOnlyCollection<string>>();
        public static readonly List<string> Events = new List<string>();
    }
}
