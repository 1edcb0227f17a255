/*
 * Settings and account screen model. It exposes the member's profile fields, app-wide toggles, the
 * per-network stream quality choices and data use counters, and it handles logout. The constructor
 * subscribes to the app's and the quality manager's change events, fills the member fields, then
 * asks the manager to load. The handlers re-raise those changes under this model's property names.
 * Changing the member session refills the profile and starts a background subscription fetch.
 * Dispose detaches both handlers and cancels the token used by SetQuality.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Streaming;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    public sealed class AccountViewModel : TosAndPrivacyViewModel, INotifyPropertyChanged, IDisposable
    {
        private readonly IxsaZoApplication app;
        private readonly Logger logger = LogManager.GetLogger("AccountViewModel");
        /// <summary>
        /// Owned by this model and cancelled in Dispose, so a quality change still pending at that
        /// point is abandoned.
        /// </summary>
        private readonly CancellationTokenSource cts = new CancellationTokenSource();

        private string memberFirstName;
        private string memberEmail;
        private bool? memberIsPremium;
        private string memberLastName;
        private List<IxsaZoAPI.Subscription> subscriptions;

        public bool IsGlobalShowReminderEnabled
        {
            get { return app.EventReminder.IsGlobalShowReminderEnabled; }
            set
            {
                // Raises a change on every set, even when the value did not change.
                app.EventReminder.IsGlobalShowReminderEnabled = value; OnPropertyChanged();
            }
        }

        public AccountViewModel([NotNull] IxsaZoApplication app) : base(app)
        {
            this.app = app;

            // The handlers are attached before EnsureLoaded runs, so a change the manager raises
            // when it finishes loading is not missed.
            app.PropertyChanged += OnAppPropertyChanged;
            app.QualitySettingsManager.PropertyChanged += OnQualityChanged;
            UpdateMemberProperties();
            app.QualitySettingsManager.EnsureLoaded();
        }

        /// <summary>
        /// A stream set a network offers, and whether only premium members may choose it.
        /// </summary>
        public sealed class StreamSetOption
        {
            public IxsaZoAPI.StreamSet StreamSet { get; set; }

            public bool Premium { get; set; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [CanBeNull]
        public string MemberFirstName
        {
            get { return memberFirstName; }
            private set
            {
                if (value == memberFirstName) return;
                memberFirstName = value;
                OnPropertyChanged();
            }
        }

        [CanBeNull]
        public string MemberLastName
        {
            get
            {
                return memberLastName;
            }
            private set
            {
                if (value == memberLastName) return;
                memberLastName = value;
                OnPropertyChanged();
            }
        }

        [CanBeNull]
        public string MemberEmail
        {
            get { return memberEmail; }
            private set
            {
                if (value == memberEmail) return;
                memberEmail = value;
                OnPropertyChanged();
            }
        }

        public bool? MemberIsPremium
        {
            get { return memberIsPremium; }
            private set
            {
                if (value.Equals(memberIsPremium)) return;
                memberIsPremium = value;
                OnPropertyChanged();
            }
        }

        [CanBeNull]
        public Uri MemberAvatarUri
        {
            get
            {
                // The avatar is stored in application settings as an absolute URI string under a
                // fixed key, so it outlasts this model.
                if (SettingsStorage.ApplicationSettings.TryGetValue("local_member_avatar", out string avatarUri))
                {
                    return new Uri(avatarUri);
                }
                return null;
            }
            set
            {
                var store = SettingsStorage.ApplicationSettings;
                // An unchanged value returns early, which skips both the change event and the
                // settings save.
                if (store.Contains("local_member_avatar") &&  (string) store["local_member_avatar"] == value?.AbsoluteUri)
                {
                    return;
                }
                
                store["local_member_avatar"] = value?.AbsoluteUri;
                OnPropertyChanged();
                SettingsStorage.ApplicationSettings.Save();
            }
        }

        [CanBeNull]
        public IxsaZoAPI.Subscription ActiveSubscription => subscriptions?.Find(sub => sub.Status.Equals("active"));

        public bool KeepScreenOn
        {
            get { return app.KeepScreenOn; }
            set
            {
                if (value.Equals(app.KeepScreenOn)) return;
                app.KeepScreenOn = value;
                OnPropertyChanged();
            }
        }

        public bool DisplayNowPlayingInfo
        {
            get { return app.DisplayNowPlayingInfo; }
            set
            {
                // No change event is raised here; views learn of the change when the app raises
                // DisplayNowPlayingInfo, which OnAppPropertyChanged forwards.
                app.DisplayNowPlayingInfo = value;
            }
        }

        public bool OpenPlayerOnTuneIn
        {
            get { return app.OpenPlayerOnTuneIn; }
            set
            {
                if (value == app.OpenPlayerOnTuneIn) return;
				// As with DisplayNowPlayingInfo, the change event comes from the app through
				// OnAppPropertyChanged.
				app.OpenPlayerOnTuneIn = value;
			}
        }

        /// <summary>
        /// The stream set that plays over cellular; null while loading. Setting it goes through
        /// SetQuality, so it is kept for the member.
        /// </summary>
        [CanBeNull]
        public IxsaZoAPI.StreamSet CellularStreamSet
        {
            get { return app.QualitySettingsManager.GetStreamSet(IxsaZoApplication.NetworkType.Cellular); }
            // QualityOf maps the chosen stream set back to the offered quality that names it; true
            // marks the cellular setting.
            set { SetQuality(true, QualityOf(value, IxsaZoApplication.NetworkType.Cellular)); }
        }

        [CanBeNull]
        public IxsaZoAPI.StreamSet WiFiStreamSet
        {
            get { return app.QualitySettingsManager.GetStreamSet(IxsaZoApplication.NetworkType.WiFi); }
            set { SetQuality(false, QualityOf(value, IxsaZoApplication.NetworkType.WiFi)); }
        }

        /// <summary>
        /// The choices for cellular; null while loading.
        /// </summary>
        [CanBeNull]
        public StreamSetOption[] CellularStreamSetOptions => Options(IxsaZoApplication.NetworkType.Cellular);

        [CanBeNull]
        public StreamSetOption[] WiFiStreamSetOptions => Options(IxsaZoApplication.NetworkType.WiFi);

        /// <summary>
        /// The bytes of stream data used over each network since the start (DataUseCounter).
        /// </summary>
        public long? CellularDataUsage => app.DataUseCounter[DataUseCounter.UsageType.Cellular];

        public long? WiFiDataUsage => app.DataUseCounter[DataUseCounter.UsageType.WiFi];

        public void Logout()
        {
            // Both keys are read before the session is cleared, because the background delete
            // still needs them.
            var sessionKey = app.MemberSession.Key;
            var apiKey = app.MemberSession.Member.ApiKey;

            try
            {
                // The server-side delete runs in the background with no cancellation and is not
                // awaited, so logout does not wait for the network.
                Task.Run(async () => await BackgroundableOperation.Perform(async token =>
                    await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.DeleteMemberSession(sessionKey, apiKey, token)),
                    CancellationToken.None))
                    .ConfigureAwait(false);
            }
            catch (Exception e)
            {
                logger.ErrorException("Logout failed because of an exception", e);
            }

            // Clearing the session raises the app's MemberSession change, which empties the
            // profile fields here and in other listeners.
            app.MemberSession = null;
            SettingsStorage.ApplicationSettings.NotificationDialogAttempts = 0;
        }

        public async void SetQuality(bool forCellular, IxsaZoAPI.QualitySetting newSetting)
        {
            // The manager reports whether the current playback route has to change. Only turning
            // cellular quality off needs the player's extra step.
            var shouldUpdateCurrentRoute = await app.QualitySettingsManager.SetMobileQuality(forCellular, newSetting, cts.Token);
            if (shouldUpdateCurrentRoute && forCellular && newSetting == QualitySettingsManager.DisabledCellularQuality)
            {
                app.AudioPlayer.DisabledCellularSettingActivated();
            }
        }

        public void Dispose()
        {
            app.PropertyChanged -= OnAppPropertyChanged;
            app.QualitySettingsManager.PropertyChanged -= OnQualityChanged;
            cts.Cancel();
            cts.Dispose();
        }

        [NotifyPropertyChangedInvocator]
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnAppPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(app.MemberSession):
                    UpdateMemberProperties();
                    break;
                case nameof(app.KeepScreenOn):
                    OnPropertyChanged(nameof(KeepScreenOn));
                    break;
                case nameof(app.OpenPlayerOnTuneIn):
                    OnPropertyChanged(nameof(OpenPlayerOnTuneIn));
                    break;
                case nameof(app.DisplayNowPlayingInfo):
                    OnPropertyChanged(nameof(DisplayNowPlayingInfo));
                    break;
            }
        }

        private void OnQualityChanged(object sender, PropertyChangedEventArgs args)
        {
            // The quality manager's property name is used as a prefix. For example, "Cellular"
            // raises CellularStreamSetOptions and CellularStreamSet.
            OnPropertyChanged(args.PropertyName + "StreamSetOptions");
            OnPropertyChanged(args.PropertyName + "StreamSet");
        }

        private StreamSetOption[] Options(IxsaZoApplication.NetworkType network)
        {
            var manager = app.QualitySettingsManager;
            // Null while the offered list is null. An offered quality whose stream set cannot be
            // found is left out.
            return manager.GetOfferedQualities(network)?
                .Select(quality => new StreamSetOption {StreamSet = manager.GetStreamSet(quality), Premium = quality.Premium})
                .Where(option => option.StreamSet != null).ToArray();
        }

        private IxsaZoAPI.QualitySetting QualityOf(IxsaZoAPI.StreamSet streamSet, IxsaZoApplication.NetworkType network)
        {
            // A null stream set is matched against a null id. The result is null if nothing
            // matches or the offered list is not loaded.
            return app.QualitySettingsManager.GetOfferedQualities(network)?.Find(quality => quality.StreamSetId == streamSet?.Id);
        }

        private void UpdateMemberProperties()
        {
            // Without a session or a member, every profile field goes back to null; the stored
            // subscriptions are left as they are.
            if (app.MemberSession == null || app.MemberSession.Member == null)
            {
                MemberFirstName = null;
                MemberLastName = null;
                MemberIsPremium = null;
                MemberEmail = null;
            }
            else
            {
                var member = app.MemberSession.Member;
                MemberFirstName = member.FirstName;
                MemberLastName = member.LastName;
                MemberEmail = member.Email;
                // Premium is first taken from the member object; UpdateSubscription raises it
                // again once subscriptions arrive.
                MemberIsPremium = member.PremiumIsActive();

                UpdateSubscription(member);
            }
        }

        private async void UpdateSubscription(IxsaZoAPI.Member member)
        {
            try
            {
                // This call is not cancelled by the model's token, so it can finish after Dispose
                // and still set the list.
                subscriptions = await BackgroundableOperation.Perform(async token =>
                        await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetSubscriptions(member.Id, member.ApiKey, token)),
                    CancellationToken.None);

                if (subscriptions != null)
                {
                    // MemberIsPremium is raised again so bound views re-read it once the
                    // subscription list is known.
                    OnPropertyChanged(nameof(MemberIsPremium));
                }
            } catch (TaskCanceledException) {
                
            } catch (System.IO.IOException) {

            } catch (Exception e) {
                // Cancellation and IO failures are ignored above; every other failure is sent to
                // analytics with its origin.
                AnalyticsEventTrackerManager.Current.TrackException(e, new Dictionary<string, string>{{"Origin", "AccountViewModel.UpdateSubscription"}});
            }
        }
    }
}
