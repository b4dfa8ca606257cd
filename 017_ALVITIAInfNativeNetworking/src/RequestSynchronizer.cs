/*
 * Reader-writer style gate for requests: shared tokens run together, an exclusive token runs
 * alone, and waiters are served strictly in arrival order. AcquireLockAsync queues a token and
 * returns a task that completes with that token once it is dispatched. Disposing the token
 * releases its slot and lets the queue advance. Queue, count and mode are changed only while the
 * queue is locked.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Networking
{
    public class RequestSynchronizer
    {
        private readonly Queue<RequestSynchronizationToken> _queue =
            new Queue<RequestSynchronizationToken>();

        /// <summary>
        /// Mode of the most recently dispatched token; an exclusive token is dispatched only when
        /// nothing runs, so it is then the sole holder.
        /// </summary>
        private bool _exclusive;
        private int _running;

        public Task<IDisposable> AcquireLockAsync(bool exclusive)
        {
            var token = new RequestSynchronizationToken(this, exclusive);
            lock (_queue)
            {
                _queue.Enqueue(token);
                ProcessQueue();
            }

            return token.Task;
        }

        private void Release()
        {
            lock (_queue)
            {
                _running--;
                ProcessQueue();
            }
        }

        private void ProcessQueue()
        {
            while (_queue.Count > 0)
            {
                // An exclusive holder blocks everything; e.g. while one exclusive token runs, a
                // shared arrival waits until Release brings the count back to 0.
                if (_exclusive && _running > 0)
                {
                    return;
                }

                // An exclusive token at the head also holds back shared tokens queued behind it,
                // so it is not starved by later shared arrivals.
                if (_queue.Peek().Exclusive && _running > 0)
                {
                    return;
                }
                Dispatch(_queue.Dequeue());
            }
        }

        private void Dispatch(RequestSynchronizationToken token)
        {
            _exclusive = token.Exclusive;
            _running++;
            token.Dispatch();
        }

        private class RequestSynchronizationToken: IDisposable
        {
            public RequestSynchronizationToken(RequestSynchronizer parent, bool exclusive)
            {
                _parent = parent;
                Exclusive = exclusive;
                _taskCompletionSource = new TaskCompletionSource<IDisposable>();
            }

            public void Dispatch() => _taskCompletionSource.SetResult(this);

            public bool Exclusive { get; }

            public Task<IDisposable> Task => _taskCompletionSource.Task;

            public void Dispose()
            {
                // The exchange lets only the first Dispose release a slot, so repeated disposal
                // cannot lower the running count twice.
                var parent = Interlocked.Exchange(ref _parent, null);
                if (parent != null)
                    parent.Release();
            }

            private RequestSynchronizer _parent;
            private readonly TaskCompletionSource<IDisposable> _taskCompletionSource;
        }
    }
}
