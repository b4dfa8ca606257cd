/*
 * Sets up logging for the Android app and hands out loggers. Init must run first: it builds the
 * log folder path under the app's files directory, then configures XitLogManager with the mapped
 * level, a console logger and a file logger in that folder. GetLogger returns a new AndroidLogger
 * on each call, and LogApplicationInfo uses one to write device and app details.
 */
using System;
using System.Diagnostics;
using ALVITIA.Inf.Native.Logger;
using Android.Util;
using Com.Mirilor.Xit.Gaming.Core.Logger;
using ALVITIA.Inf.Native.Android;

namespace ALVITIA.Gaming.Droid.Logger
{
    public class AndroidLogManager : INativeLogManager
    {
        private string _logFolderPath;

        public string LogFolderPath => _logFolderPath;

        /// <summary>
        /// 1048576 is 1024 × 1024. It is passed to the file logger as its size argument.
        /// </summary>
        const int LOG_FILE_SIZE = 1048576;

        public void Init(string name, LogLevel logLevel)
        {
            InitLogFolderPath();
            XitLogManager.Init(LogLevelExtension.GetXitLogLevel(logLevel));
            XitLogManager.InitConsoleLogger();
            if (LogFolderPath != null) {
                XitLogManager.InitFileLogger(LogFolderPath, LOG_FILE_SIZE);
            }
        }

        public void LogApplicationInfo()
        {
            try
            {
                var logger = GetLogger(nameof(AndroidLogManager));
                var appInfo = new DroidAppInformation();

                logger.Info("Device date - " + DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture));
                logger.Info("Application bundle id - " + Android.App.Application.Context.PackageName);
                logger.Info("Application version - " + appInfo.AppVersion);
                logger.Info($"Application build - {appInfo.Build}");
                logger.Trace("Log folder path - " + LogFolderPath);
            }
            catch (Exception ex)
            {
                // Any failure while gathering or writing the details is swallowed here, so the
                // caller carries on. When a debugger is attached, execution also pauses.
                Console.WriteLine("Failed log application info - " + ex.Message);
                if (Debugger.IsAttached)
                    Debugger.Break();
            }
        }

        public ILogger GetLogger(string tag)
        {
            return new AndroidLogger(tag);
        }

        private void InitLogFolderPath()
        {
            _logFolderPath = Android.App.Application.Context.FilesDir?.AbsolutePath + "/Logs";
        }
    }
}
