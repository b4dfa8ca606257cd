/*
 * Routes faults of any task it is attached to into one shared handler held in a replaceable static
 * field; the continuation runs only when the task faults.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace System.Threading.Tasks
{
    public static class DKTaskConfig
    {
        public static Action<AggregateException> DKDefaultExceptionHandler = (ex) =>
        {
            // Prints the first inner exception's type name, with its own inner exception's message
            // if one exists, otherwise its own message.
            Console.WriteLine($"{ex.InnerException.GetType().Name}: {(ex.InnerException.InnerException ?? ex.InnerException).Message}");
        };
    }

    public static class TaskExtensions
    {
        public static Task DKHandleExceptionDefault(this Task task)
        {
            task.ContinueWith((t) =>
            {
                DKTaskConfig.DKDefaultExceptionHandler(t.Exception);
            }, TaskContinuationOptions.OnlyOnFaulted);
            // Returns the original task rather than the continuation, so awaiting callers still
            // see its result or fault.
            return task;

        }
    }

}

namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    class IsExternalInit { }
}
