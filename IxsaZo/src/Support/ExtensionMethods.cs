using System;
using System.Collections.Generic;
using System.Linq;
using IxsaZo.Api;
using Newtonsoft.Json;

namespace IxsaZo.Support
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Copies every entry of source into target; a key already in target takes source's value.
        /// A null source leaves target as it is.
        /// </summary>
        public static void Merge(this Dictionary<string, string> target, Dictionary<string, string> source)
        {
            if (source == null) return;
            foreach (var entry in source) target[entry.Key] = entry.Value;
        }

        /// <summary>
        /// "premium_member" gives "PremiumMember", the form of enum member names. Null gives null.
        /// </summary>
        public static string ToCamelCase(this string value)
        {
            return value == null
                ? null
                : string.Concat(value.Split('_').Where(part => part.Length > 0).Select(part => char.ToUpperInvariant(part[0]) + part.Substring(1)));
        }

        /// <summary>
        /// Exact member name match; anything else (null included) throws.
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct
        {
            return (T) Enum.Parse(typeof(T), value);
        }

        /// <summary>
        /// Runs action on value and hands value back, so a call can go on a chain.
        /// </summary>
        public static T Apply<T>(this T value, Action<T> action)
        {
            action(value);
            return value;
        }

        /// <summary>
        /// A copy with nothing shared, made by a JSON round trip: only what serializes is copied.
        /// </summary>
        public static T DeepClone<T>(this T value)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items) action(item);
        }

        /// <summary>
        /// The whole track may be played on demand: its content is fully accessible and has audio.
        /// </summary>
        public static bool CanPlayOnDemand(this IxsaZoAPI.Track track)
        {
            return track.ContentAccessibility == IxsaZoAPI.ContentAccessibility.Full && track.GetTrackUri() != null;
        }
    }
}
