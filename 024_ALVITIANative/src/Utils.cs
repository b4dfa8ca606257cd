using System;
using ALVITIA.Inf.Native.Logger;

namespace ALVITIA.Native
{
    /// <summary>
    /// Small helpers the views share.
    /// </summary>
    public static class Utils
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(Utils));

        /// <summary>
        /// Runs the action; when it throws, runs it again, up to the given number of retries. The
        /// last failure is logged, not thrown.
        /// </summary>
        public static void RunActionWithRetries(Action action, int retries)
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    action();
                    return;
                }
                catch (Exception ex)
                {
                    if (attempt >= retries)
                    {
                        Log.Warning($"{nameof(RunActionWithRetries)} failed after {attempt + 1} attempts", ex);
                        return;
                    }
                }
            }
        }
    }
}
