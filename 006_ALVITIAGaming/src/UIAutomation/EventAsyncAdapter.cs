/*
 * Turns an event into a task that completes with the first raised value passing the predicate, or
 * is canceled once the timeout elapses.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.UIAutomation
{
    public class EventAsyncAdapter
    {
        public static Task<T> Start<T>(TimeSpan timeout,
            Action<EventHandler<T>> hookEvent,
            Action<EventHandler<T>> unhookEvent,
            Func<T, bool> predicate)
        {
            var completionSource = new TaskCompletionSource<T>();
            var cancellationTokenSource = new CancellationTokenSource(timeout);

            EventHandler<T> handle = (_, value) =>
            {
                if (predicate(value))
                {
                    // TrySet tolerates later matching events or a timeout racing the result.
                    completionSource.TrySetResult(value);
                }
            };

            hookEvent(handle);

            // Runs when the task ends by result or by timeout, so the handler is unhooked either
            // way.
            completionSource.Task
                .ContinueWith(_ => unhookEvent(handle));

            cancellationTokenSource.Token
                .Register(() => completionSource.TrySetCanceled(), false);

            return completionSource.Task;
        }
    }
}
