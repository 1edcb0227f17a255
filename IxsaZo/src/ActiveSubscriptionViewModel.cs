/*
 * Loads the member's active subscription from the API, one request at a time, and reports the
 * outcome through CompletionHandler. FetchActiveSubscription takes the member id and session key
 * from the app's current session, stores the result in ActiveSubscription and calls the handler.
 * CancelFetch cancels the in-flight request through the shared token source, which exists only
 * while a fetch runs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;

namespace IxsaZo
{
    public class ActiveSubscriptionViewModel
    {
        public IxsaZoAPI.Subscription ActiveSubscription { get; private set; }
        public Action<IxsaZoAPI.Subscription, Exception> CompletionHandler;
        public bool IsLoading { get; private set; }

        private CancellationTokenSource fetchCancellationTokenSource;
        private IxsaZoApplication app;

        public ActiveSubscriptionViewModel(IxsaZoApplication app)
        {
            this.app = app;
        }

        public async Task FetchActiveSubscription()
        {
            // A call made while a fetch is running returns at once, with no result and no
            // callback.
            if (IsLoading)
            {
                return;
            }

            fetchCancellationTokenSource = new CancellationTokenSource();
            IsLoading = true;
            try
            {
                var response = await app.Api.GetActiveSubscription(app.MemberSession.Member.Id, app.MemberSession.Key, fetchCancellationTokenSource.Token);
                ActiveSubscription = response;

                CompletionHandler(response, null);
            }
            catch (Exception e)
            {
                // A failure that follows CancelFetch is not passed to the handler, so a cancelled
                // fetch ends silently.
                if (!fetchCancellationTokenSource.IsCancellationRequested)
                {
                    CompletionHandler?.Invoke(null, e);
                }
            }
            finally
            {
                IsLoading = false;
                // Clearing the source once the fetch ends makes a later CancelFetch do nothing.
                fetchCancellationTokenSource = null;
            }
        }

        public void CancelFetch()
        {
            fetchCancellationTokenSource?.Cancel();
        }
    }
}
