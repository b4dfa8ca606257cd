// Stand-in for Sharpnado.MaterialFrame.Initializer (package Sharpnado.MaterialFrame): the app
// calls it once at start to set the library's logging. Nothing here logs, so it only keeps the
// two switches.
namespace Sharpnado.MaterialFrame
{
    public static class Initializer
    {
        public static bool LoggerEnabled { get; private set; }

        public static bool DebugLogEnabled { get; private set; }

        public static void Initialize(bool loggerEnable, bool debugLogEnable = false)
        {
            LoggerEnabled = loggerEnable;
            DebugLogEnabled = debugLogEnable;
        }
    }
}
