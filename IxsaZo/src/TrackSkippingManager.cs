/*
 * Tracks how many tracks the member may still skip in the current window and keeps that count in
 * step with the server. When the app's MemberSession is set, the skip rules are fetched; the
 * limit, remaining count and a readable window text are stored. Skip decrements the local count at
 * once and submits the event, and the server's reply then overwrites the count. When skips run
 * out, a timer restores the full limit at the server's expiry time. Fetch and submit share one
 * cancellation source and a Loading flag, so only one request runs at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Annotations;
using IxsaZo.Api;
using IxsaZo.Logging;
using IxsaZo.Support;

namespace IxsaZo
{
    public class TrackSkippingManager : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly Logger Logger = LogManager.GetLogger("TrackSkippingManager");

        private uint _skipLimit;
        private int _remainingSkipCount;

        /// <summary>
        /// A limit of zero means the server grants no skips, so skipping counts as disabled.
        /// </summary>
        public bool IsSkippingEnabled => SkipLimit != 0;

        public bool CanSkip => RemainingSkipCount > 0;

        public string SkipPeriod { get; private set; }

        public uint SkipLimit
        {
            get => _skipLimit;
            private set
            {
                _skipLimit = value;
                // Only IsSkippingEnabled depends on the limit, so that is the property announced.
                OnPropertyChanged(nameof(IsSkippingEnabled));
            }
        }

        private int RemainingSkipCount
        {
            get => _remainingSkipCount;
            set
            {
                _remainingSkipCount = value;
                // Announces CanSkip rather than this private property, because CanSkip is what
                // views read.
                OnPropertyChanged(nameof(CanSkip));
            }
        }
        private IxsaZoApplication App { get; set; }
        private CancellationTokenSource ApiRequestCts { get; set; }
        private CancellationTokenSource ResetRemainingSkipCountTimerCts { get; set; }
        private bool Loading { get; set; }

        public TrackSkippingManager(IxsaZoApplication app)
        {
            App = app;
            App.PropertyChanged += AppOnPropertyChanged;
        }

        /// <summary>
        /// Skips the current track. Only work if skipping is enabled and the user can skip (not the limit).
        /// </summary>
        /// <param name="skipEvent"></param>
        /// <returns>Returns true if the operation was successful.</returns>
        public bool Skip(IxsaZoAPI.SkipEvent skipEvent)
        {
            // The count is lowered locally before the server answers, so CanSkip updates at once
            // even while the request is pending.
            if (IsSkippingEnabled && CanSkip)
            {
                RemainingSkipCount  -= 1;
                SubmitSkipEvent(skipEvent);
                return true;
            }
            return false;
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private async void ReceiveSkippingRules()
        {
            if (Loading)
            {
                return;
            }
            Loading = true;
            // Any earlier request still holding the shared source is cancelled before a new source
            // replaces it.
            CancelApiRequest();
            ApiRequestCts = new CancellationTokenSource();

            try
            {
                var response = await BackgroundableOperation.Perform(async token
                    => await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => App.Api.GetSkipRuleset(token)),
                    ApiRequestCts.Token);

                SkipLimit = (uint) response.Limit;
                // When the server omits the remaining count, the full limit is assumed.
                RemainingSkipCount = response.SkipsRemaining ?? response.Limit;
                // A one-unit window drops both the number and the last letter of the unit. For
                // example, duration 1 with "hours" gives "hour", and duration 24 with "hours"
                // gives "24 hours".
                var skipPeriodNumberPart = response.WindowDuration == 1 ? "" : $"{response.WindowDuration} ";
                var skipPeriodUnitPart = response.WindowDuration == 1 ? response.RawUnit.Remove(response.RawUnit.Length - 1) : response.RawUnit;
                SkipPeriod = $"{skipPeriodNumberPart}{skipPeriodUnitPart}";

                // If the member is already out of skips, the count is scheduled to refill when the
                // window expires.
                if (IsSkippingEnabled && !CanSkip)
                {
                    StartResetRemainingSkipCountTimer(response.ExpiresAt);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                Logger.ErrorException("Error while downloading the skipping rules from the server", e);
            }
            finally
            {
                Loading = false;
                CancelApiRequest();
            }
        }

        private async void SubmitSkipEvent(IxsaZoAPI.SkipEvent skipEvent)
        {
            // The missing key is only logged; the method still goes on to the Loading check.
            if (App.MemberSession?.Key == null)
            {
                Logger.Error("No Member session key, unable to request skip info.");
            }

            // A skip made while another request is running is not submitted, but Skip has already
            // lowered the local count.
            if (Loading)
            {
                return;
            }

            Loading = true;
            CancelApiRequest();
            ApiRequestCts = new CancellationTokenSource();
            
            try
            {
                var response = await BackgroundableOperation.Perform(async token
                        => await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => App.Api.SubmitSkipEvent(skipEvent, token)),
                    ApiRequestCts.Token);

                RemainingSkipCount = response.SkipsRemaining;
                if (IsSkippingEnabled)
                {
                    // The timer is restarted after each skip, so the refill follows the server's
                    // latest expiry time.
                    StartResetRemainingSkipCountTimer(response.ExpiresAt);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (IxsaZoAPI.HttpRequestExceptionWithResponse e)
            {
                if (e.HttpExceptionStatusCode == HttpStatusCode.Forbidden)
                {
                    // A Forbidden reply is treated as having no skips left; no refill timer is
                    // started in this case.
                    RemainingSkipCount = 0;
                }
            }
            catch (Exception e)
            {
                Logger.ErrorException("Error while downloading the skip info from the server", e);
            }
            finally
            {
                Loading = false;
                CancelApiRequest();
            }
        }

        private void StartResetRemainingSkipCountTimer(DateTime? executionTime)
        {
            if (executionTime != null)
            {
                var date = (DateTime) executionTime;

                CancelResetRemainingSkipCountTimer();
                ResetRemainingSkipCountTimerCts = new CancellationTokenSource();
                // The delay is the time from now until the expiry. For example, an expiry 90
                // seconds away gives 90000 ms. Cancelling the source before then stops the
                // continuation from running.
                Task.Delay((int) date.Subtract(DateTime.Now).TotalMilliseconds)
                    .ContinueWith(_ =>
                    {
                        ResetRemainingSkipCount();
                    }, ResetRemainingSkipCountTimerCts.Token);
            }
        }

        private void ResetRemainingSkipCount()
        {
            // The API won't send us that value, but we know that the reminaing skip count will be the same as the skip limit
            RemainingSkipCount = (int) SkipLimit;
        }

        private void CancelResetRemainingSkipCountTimer()
        {
            // The check keeps an already-cancelled source from being cancelled twice; the
            // reference is cleared in either case.
            if (ResetRemainingSkipCountTimerCts != null &&  !ResetRemainingSkipCountTimerCts.IsCancellationRequested)
            {
                ResetRemainingSkipCountTimerCts.Cancel();
            }
            ResetRemainingSkipCountTimerCts = null;
        }

        private void CancelApiRequest()
        {
            if (ApiRequestCts != null && !ApiRequestCts.IsCancellationRequested)
            {
                ApiRequestCts.Cancel();
            }
            ApiRequestCts = null;
        }

        private void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(App.MemberSession):
                    // A new session fetches that member's rules. Ending a session stops the
                    // pending refill and any running request.
                    if (App.MemberSession != null)
                    {
                        ReceiveSkippingRules();
                    }
                    else
                    {
                        CancelResetRemainingSkipCountTimer();
                        CancelApiRequest();
                    }

                    break;
            }
        }
    }
}
