using System;
using System.Threading;
using System.Threading.Tasks;

namespace IxsaZo.Support
{
    /// <summary>
    /// Work that may go on while the app is in the background. The phone keeps running a
    /// backgrounded app's tasks, so the work simply runs with the token.
    /// </summary>
    public static class BackgroundableOperation
    {
        public static Task<T> Perform<T>(Func<CancellationToken, Task<T>> operation, CancellationToken token)
        {
            return operation(token);
        }

        public static Task Perform(Func<CancellationToken, Task> operation, CancellationToken token)
        {
            return operation(token);
        }
    }
}
