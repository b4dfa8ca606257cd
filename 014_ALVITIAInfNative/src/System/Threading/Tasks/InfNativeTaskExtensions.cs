/*
 * Attaches a continuation that passes a faulted task's AggregateException to DKTaskConfig's
 * default handler. Tasks that succeed or are cancelled trigger nothing, and the call returns
 * without waiting.
 */
using System;

namespace System.Threading.Tasks
{
    public static class InfNativeTaskExtensions
    {
        public static void InfNativeHandleExceptionDefault(this Task task)
        {
            task.ContinueWith(t =>
            {
                DKTaskConfig.DKDefaultExceptionHandler(t.Exception);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
