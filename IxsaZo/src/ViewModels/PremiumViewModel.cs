using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Support;

namespace IxsaZo.ViewModels
{
    /// <summary>
    /// The member's premium state, from the subscriptions of the member session; it follows each
    /// change of the session (the premium screen refreshes it). The app is listened to weakly, so
    /// a screen that drops this view model leaves nothing behind.
    /// </summary>
    public class PremiumViewModel : INotifyPropertyChanged
    {
        private readonly IxsaZoApplication app;
        private PremiumState state;

        public PremiumViewModel(IxsaZoApplication app)
        {
            this.app = app;
            Update();
            app.WeakOnPropertyChanged(OnAppPropertyChanged);
        }

        public enum PremiumState
        {
            NeverBeenPremium,
            ExpiredPremium,
            ActivePremium
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public PremiumState State
        {
            get => state;
            private set
            {
                if (value == state) return;
                state = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The day the active subscription runs until, as the culture writes it; null unless premium
        /// is active.
        /// </summary>
        [CanBeNull]
        public string RenewalDate { get; private set; }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void OnAppPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == nameof(app.MemberSession))
            {
                Update();
            }
        }

        private void Update()
        {
            var member = app.MemberSession?.Member;
            var premium = member?.PremiumIsActive() == true;
            RenewalDate = premium ? member.Subscriptions.Where(s => s.Status == IxsaZoAPI.Subscription.StatusState.Active).Max(s => s.ExpiresOn)?.ToString("D", CultureInfo.CurrentCulture) : null;
            State = premium ? PremiumState.ActivePremium : member?.Subscriptions?.Count > 0 ? PremiumState.ExpiredPremium : PremiumState.NeverBeenPremium;
        }
    }
}
