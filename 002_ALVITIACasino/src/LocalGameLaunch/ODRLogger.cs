using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Casino
{
    /// <summary>
    /// Launch logs of locally served games, kept in the application properties under "ODRLogs"
    /// and "ODRErrorLogs" (which the game page's logs button copies) while casino debug is enabled.
    /// </summary>
    public static class ODRLogger
    {
        private const string LogsKey = "ODRLogs";
        private const string ErrorLogsKey = "ODRErrorLogs";

        public static void log(string log) => Append(LogsKey, log);

        /// <summary>Errors go to the error log and, in order with the other messages, to the general log.</summary>
        public static void logError(string log)
        {
            Append(ErrorLogsKey, log);
            Append(LogsKey, log);
        }

        public static void resetLogs()
        {
            if (Application.Current == null)
                return;

            Application.Current.Properties[LogsKey] = "";
            Application.Current.Properties[ErrorLogsKey] = "";
        }

        private static void Append(string key, string log)
        {
            if (Application.Current == null || !FeatureManager.IsCasinoDebugEnabled())
                return;

            var properties = Application.Current.Properties;
            properties[key] = string.Format("{0}{1}\n", properties.TryGetValue(key, out var text) ? text : "", log);
        }
    }
}
