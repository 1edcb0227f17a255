using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IxsaZo.Annotations;
using IxsaZo.Api;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// Base of the view models that follow the app and the shows airing now. Dispose detaches both.
    /// </summary>
    public abstract class ScheduledEventMonitorViewModel : INotifyPropertyChanged, IDisposable
    {
        protected ScheduledEventMonitorViewModel()
        {
            App = IxsaZoApplication.Instance;
            App.PropertyChanged += AppOnPropertyChanged;
            App.ScheduledEventMonitor.PropertyChanged += MonitorOnPropertyChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected IxsaZoApplication App { get; }

        /// <summary>
        /// The event airing now on each channel that airs one, by channel id.
        /// </summary>
        public Dictionary<long, IxsaZoAPI.Event> CurrentlyAiringOnChannels => App.ScheduledEventMonitor.CurrentlyAiringOnChannels;

        public virtual void Dispose()
        {
            App.PropertyChanged -= AppOnPropertyChanged;
            App.ScheduledEventMonitor.PropertyChanged -= MonitorOnPropertyChanged;
        }

        /// <summary>
        /// Called after an event starts or ends on some channel.
        /// </summary>
        protected virtual void CurrentlyAiringEventDidUpdate()
        {
        }

        protected virtual void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
        }

        [NotifyPropertyChangedInvocator]
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void MonitorOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            OnPropertyChanged(nameof(CurrentlyAiringOnChannels));
            CurrentlyAiringEventDidUpdate();
        }
    }
}
