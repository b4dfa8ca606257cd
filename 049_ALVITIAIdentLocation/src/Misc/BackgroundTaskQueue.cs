using System;
using System.Threading.Tasks;

namespace ALVITIA.Ident.Location.Misc
{
    /// <summary>
    /// Runs async work one call at a time, and a new call can reuse the result of a call still in
    /// flight. This is not thread-safe, because _pending is read and written without a lock.
    /// </summary>
    public class BackgroundTaskQueue<T>
    {
        private Task<T> _pending;
        private int _version;

        public Task<T> Run(Func<Task<T>> taskFactory, bool joinExisting)
        {
            // Run assigns _pending only after DoWork reaches its first await, so DoWork still
            // reads the earlier task. If the new work finishes synchronously, this line sets
            // _pending again after DoWork's finally has cleared it.
            _pending = DoWork(taskFactory, joinExisting);

            return _pending;
        }

        private async Task<T> DoWork(Func<Task<T>> taskFactory, bool joinExisting)
        {
            var pending = _pending;
            var version = ++_version;
            // Only a task that has not finished is awaited; completed, faulted and cancelled tasks
            // are skipped.
            if (pending != null && pending.Status != TaskStatus.RanToCompletion && pending.Status != TaskStatus.Faulted && pending.Status != TaskStatus.Canceled) {
                try {
                    // Wait for pending task to complete
                    var result = await pending;

                    // Return it's result if instructed to join
                    if (joinExisting) {
                        // When joining, the caller gets the earlier result and taskFactory is
                        // never invoked.
                        return result;
                    }
                }
                catch {
                    // Rethrow if instructed to join
                    if (joinExisting) {
                        // When not joining, a failure of the earlier task is ignored and fresh
                        // work starts.
                        throw;
                    }

                    // Otherwise ignore the exception
                }
            }
           
            // Unless a later call has started, the finally clears _pending even when the factory
            // throws, so later calls do not wait on a failed task.
            try {
                // Create and run our task
                return await taskFactory();
            } finally 
            {
                // Clear the pending task - we are done
                if (_version == version) {
                    _pending = null;
                }
            }
        }
    }
}
