using System;
using System.Threading;
using System.Threading.Tasks;

namespace ALVITIA.Casino
{
    /// <summary>
    /// Runs queued asynchronous work with at most the given number of tasks at once; later tasks
    /// wait for a free slot in the order they were enqueued.
    /// </summary>
    public class TaskQueue
    {
        private readonly SemaphoreSlim _semaphore;

        public TaskQueue(int maxParallelTasks)
        {
            _semaphore = new SemaphoreSlim(maxParallelTasks, maxParallelTasks);
        }

        public async Task EnqueueAndTryExecuteTaskAsync(Func<Task> task)
        {
            await _semaphore.WaitAsync().ConfigureAwait(false);
            try
            {
                await task().ConfigureAwait(false);
            }
            finally
            {
                _semaphore.Release();
            }
        }
    }
}
