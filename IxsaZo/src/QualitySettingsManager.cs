using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;

namespace IxsaZo
{
    /// <summary>
    /// The member's stream quality per network: which stream set plays on cellular and on Wi-Fi.
    /// The stream sets and the qualities each network offers come from the server; the member's
    /// choice is kept on this device, per member, across starts. A network without a choice plays
    /// its first quality that is not premium. PropertyChanged names the network whose quality or
    /// offer changed ("Cellular", "WiFi").
    /// </summary>
    public class QualitySettingsManager : INotifyPropertyChanged
    {
        /// <summary>
        /// No streaming over cellular.
        /// </summary>
        public static readonly IxsaZoAPI.QualitySetting DisabledCellularQuality = new IxsaZoAPI.QualitySetting();

        private readonly IxsaZoApplication app;
        private readonly Logger logger = LogManager.GetLogger(nameof(QualitySettingsManager));
        private Task loading;
        private List<IxsaZoAPI.StreamSet> streamSets;
        private Dictionary<string, List<IxsaZoAPI.QualitySetting>> offered;

        public QualitySettingsManager(IxsaZoApplication app)
        {
            this.app = app;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Loads the stream sets and the offered qualities once; a failed load is logged and tried
        /// again at the next call.
        /// </summary>
        public Task EnsureLoaded()
        {
            if (streamSets == null && (loading == null || loading.IsCompleted))
            {
                loading = Load();
            }
            return loading;
        }

        /// <summary>
        /// The qualities the network offers; null until loaded and for no network.
        /// </summary>
        [CanBeNull]
        public List<IxsaZoAPI.QualitySetting> GetOfferedQualities(IxsaZoApplication.NetworkType network)
        {
            return offered != null && offered.TryGetValue(Key(network), out var qualities) ? qualities : null;
        }

        [CanBeNull]
        public IxsaZoAPI.StreamSet GetStreamSet(IxsaZoAPI.QualitySetting quality)
        {
            return streamSets?.Find(set => set.Id == quality?.StreamSetId);
        }

        /// <summary>
        /// The member's quality for the network; null until loaded and for no network.
        /// </summary>
        [CanBeNull]
        public IxsaZoAPI.QualitySetting GetQuality(IxsaZoApplication.NetworkType network)
        {
            var qualities = GetOfferedQualities(network);
            var settings = SettingsStorage.ApplicationSettings;
            if (qualities == null || !settings.Contains(ChoiceKey(network)))
            {
                return qualities?.FirstOrDefault(quality => !quality.Premium);
            }
            var streamSetId = settings[ChoiceKey(network)] as long?;
            return streamSetId == null ? DisabledCellularQuality : qualities.FirstOrDefault(quality => quality.StreamSetId == streamSetId);
        }

        /// <summary>
        /// The stream set that plays on the network: the member's choice (playback asks this for
        /// the active network). Null until loaded, for no network, and with cellular streaming off.
        /// </summary>
        [CanBeNull]
        public IxsaZoAPI.StreamSet GetStreamSet(IxsaZoApplication.NetworkType network)
        {
            return GetStreamSet(GetQuality(network));
        }

        /// <summary>
        /// Keeps the quality as the member's choice for cellular or Wi-Fi. True when that network
        /// is the active one, so what plays now is affected.
        /// </summary>
        public async Task<bool> SetMobileQuality(bool forCellular, IxsaZoAPI.QualitySetting newSetting, CancellationToken token)
        {
            var network = forCellular ? IxsaZoApplication.NetworkType.Cellular : IxsaZoApplication.NetworkType.WiFi;
            await EnsureLoaded();
            if (token.IsCancellationRequested || app.MemberSession?.Member == null)
            {
                return false;
            }
            SettingsStorage.ApplicationSettings[ChoiceKey(network)] = newSetting.StreamSetId;
            SettingsStorage.ApplicationSettings.Save();
            OnPropertyChanged(network.ToString());
            return app.ActiveNetworkType == network;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private static string Key(IxsaZoApplication.NetworkType network) => network.ToString().ToLowerInvariant();

        private string ChoiceKey(IxsaZoApplication.NetworkType network) => $"stream_quality_{app.MemberSession?.Member?.Id}_{Key(network)}";

        private async Task Load()
        {
            try
            {
                var sets = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetStreamSets(CancellationToken.None));
                offered = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetQualitySettings(CancellationToken.None));
                streamSets = sets;
                OnPropertyChanged(nameof(IxsaZoApplication.NetworkType.Cellular));
                OnPropertyChanged(nameof(IxsaZoApplication.NetworkType.WiFi));
            }
            catch (Exception e)
            {
                logger.WarnException("Stream sets not loaded", e);
            }
        }
    }
}
