using System;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo
{
    /// <summary>
    /// Fetches the member's active subscription, one fetch at a time, and reports the outcome
    /// through CompletionHandler.
    /// </summary>
    public class ActiveSubscriptionViewModel
    {
        public IxsaZoAPI.Subscription ActiveSubscription { get; private set; }
        public Action<IxsaZoAPI.Subscription, Exception> CompletionHandler;
        public bool IsLoading { get; private set; }

        private CancellationTokenSource fetchCacellationTokenSource;
        private IxsaZoApplication app;

        public ActiveSubscriptionViewModel(IxsaZoApplication app)
        {
            this.app = app;
        }

        /// <summary>
        /// Needs a MemberSession with a Member. A call made while a fetch is running returns at
        /// once without invoking the handler.
        /// </summary>
        public async Task FetchActiveSubscription()
        {
            if (IsLoading)
            {
                return;
            }

            fetchCacellationTokenSource = new CancellationTokenSource();
            IsLoading = true;
            try
            {
                var response = await app.Api.GetActiveSubscription(app.MemberSession.Member.Id, app.MemberSession.Key, fetchCacellationTokenSource.Token);
                ActiveSubscription = response;

                CompletionHandler(response, null);
            }
            catch (Exception e)
            {
                // Errors that follow CancelFetch are dropped, so a cancelled fetch reports
                // nothing.
                if (!fetchCacellationTokenSource.IsCancellationRequested)
                {
                    CompletionHandler?.Invoke(null, e);
                }
            }
            finally
            {
                IsLoading = false;
                fetchCacellationTokenSource = null;
            }
        }

        public void CancelFetch()
        {
            fetchCacellationTokenSource?.Cancel();
        }
    }
}
