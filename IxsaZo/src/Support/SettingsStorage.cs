using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace IxsaZo.Support
{
    /// <summary>
    /// The app's settings on this device: values by key, kept in a JSON file that Save writes, so
    /// they last across starts. IxsaZoApplication opens the file in its data folder.
    /// </summary>
    public class SettingsStorage
    {
        private const string NotificationDialogAttemptsKey = "notification_dialog_attempts";

        private readonly string path;
        private readonly Dictionary<string, object> values;

        private SettingsStorage(string path)
        {
            this.path = path;
            values = File.Exists(path) ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(path)) : new Dictionary<string, object>();
        }

        public static SettingsStorage ApplicationSettings { get; private set; }

        /// <summary>
        /// How often the notification dialog was offered; saved at once.
        /// </summary>
        public int NotificationDialogAttempts
        {
            get => TryGetValue(NotificationDialogAttemptsKey, out int attempts) ? attempts : 0;
            set
            {
                this[NotificationDialogAttemptsKey] = value;
                Save();
            }
        }

        public object this[string key]
        {
            get => values[key];
            set => values[key] = value;
        }

        internal static void Open(string path)
        {
            ApplicationSettings = new SettingsStorage(path);
        }

        public bool Contains(string key) => values.ContainsKey(key);

        /// <summary>
        /// False when the key is missing or holds null; a number read back from the file converts
        /// to the numeric type asked for.
        /// </summary>
        public bool TryGetValue<T>(string key, out T value)
        {
            var found = values.TryGetValue(key, out var stored) && stored != null;
            value = found ? (T) Convert.ChangeType(stored, typeof(T)) : default(T);
            return found;
        }

        public void Save()
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(values));
        }
    }
}
