using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Support;
using Newtonsoft.Json;

namespace IxsaZo
{
    /// <summary>
    /// The shows whose events the member wants a reminder of, and the switch for all show reminders.
    /// Both are kept in a file, so they last across starts; each change is saved and raises
    /// PropertyChanged ("RemindedShowIds" for the shows).
    /// </summary>
    public class EventReminder : INotifyPropertyChanged
    {
        private readonly string path;
        private readonly State state;

        public EventReminder(string path)
        {
            this.path = path;
            state = File.Exists(path) ? Serialization.FromJson<State>(File.ReadAllText(path)) : new State();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When off, no show reminder is delivered; the reminded shows stay.
        /// </summary>
        public bool IsGlobalShowReminderEnabled
        {
            get => state.Enabled;
            set
            {
                state.Enabled = value;
                Save();
            }
        }

        public IReadOnlyCollection<long> RemindedShowIds => state.ShowIds;

        public bool IsSubscribedToShow(IxsaZoAPI.Show show)
        {
            return show != null && state.ShowIds.Contains(show.Id);
        }

        public void SetSubscribedToShow(IxsaZoAPI.Show show, bool subscribed)
        {
            if (subscribed ? state.ShowIds.Add(show.Id) : state.ShowIds.Remove(show.Id))
            {
                Save(nameof(RemindedShowIds));
            }
        }

        private void Save([CallerMemberName] string propertyName = null)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(state));
            OnPropertyChanged(propertyName);
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private class State
        {
            [JsonProperty("enabled")]
            public bool Enabled = true;

            [JsonProperty("show_ids")]
            public HashSet<long> ShowIds = new HashSet<long>();
        }
    }
}
