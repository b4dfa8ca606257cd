/*
 * Measures how long a page takes to load, as one global static measurement. A Start method resets
 * the stopwatch, records the lowercased name of the page expected next, cancels any pending result
 * and creates a new one. StopTrackingLoadTime stops the clock and completes the result with the
 * elapsed milliseconds, but only if the page named matches the expected one. GetPageLoadTime
 * awaits that result and returns it as tracking properties. A page name that does not match resets
 * the whole measurement. Every public call except EnableTimer and IsTimerEnabled does nothing
 * until EnableTimer has been called.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Native.Utilities
{
    public static class PageLoadTimeTracker
    {
        /// <summary>
        /// Completed by StopTrackingLoadTime and awaited by GetPageLoadTime; cancelled whenever
        /// tracking restarts or resets.
        /// </summary>
        private static TaskCompletionSource<double?> TCS;
        private static readonly string _scheme = $"{BrandConfigUtility.GetDeeplinkFormat()}://";
        private static readonly Stopwatch _sw = new Stopwatch();
        private static string _currentTrackedScreen = string.Empty;
        private static bool _isEnabled = false;
        private static bool _isFirstLoad = true;

        public static void StartTrackingDeeplinkLoadTime(string deeplink)
        {
            if(!_isEnabled)
            {
                return;
            }

            try
            {
                // After the scheme is removed, the second path segment names the page. For
                // example, "<scheme>://a/b" splits into ["a", "b"], so "bPage" is tracked and
                // stored as "bpage". A string shorter than the scheme throws and is tracked by the
                // catch.
                var array = deeplink.Substring(_scheme.Length).Split('/');
                if (array.Length < 2)
                {
                    return;
                }

                var pageName = array[1];
                if (!string.IsNullOrEmpty(pageName))
                {
                    StartTrackingLoadTimeWithName(pageName + "Page");
                }
            }
            catch (Exception e)
            {
                e.Track();
            }
        }

        public static void StartTrackingNavigationPage(Page page)
        {
            if (!_isEnabled)
            {
                return;
            }

            if (page is NavigationPage navPage)
            {
                // Uses the type name of the page currently shown inside the NavigationPage.
                StartTrackingLoadTimeWithName(GetPageName(navPage.CurrentPage.GetType()));
            }
        }

        public static void StartTrackingLoadTimeWithName(string pageName)
        {
            if (!_isEnabled || pageName == null)
            {
                return;
            }

            _sw.Reset();
            _sw.Start();
            _currentTrackedScreen = pageName.ToLower();
            // Anything still awaiting the previous result gets a cancellation, which
            // GetPageLoadTime does not report.
            TryCancelTCS();
            TCS = new TaskCompletionSource<double?>();
        }

        public static void StopTrackingLoadTime(string pageName)
        {
            if (!_isEnabled || !_sw.IsRunning)
            {
                return;
            }

            _sw.Stop();
            // The name is lowercased and aliased the same way as the stored one. A mismatch resets
            // the tracker and no result is set.
            if (!ValidateTimer(GetPageName(pageName)))
            {
                return;
            }

            TCS.TrySetResult(_sw.Elapsed.TotalMilliseconds);
        }

        public static async Task<Dictionary<string, object>> GetPageLoadTime(Page page)
        {
            try
            {
                var pageType = page.GetType();
                var pageName = GetPageName(pageType);
                if (pageName != null && ValidateTimer(pageName))
                {
                    var task = TCS?.Task;
                    if (task != null)
                    {
                        // Waits until StopTrackingLoadTime sets the time; a restart or reset
                        // cancels the wait and it ends in the catch.
                        var result = await task;
                        // IsInitialLoad is true only for the first measurement returned in the
                        // process, and only if that page is "sportsbookhomepage".
                        var dict = new Dictionary<string, object>
                        {
                            {"LoadTime", result },
                            {"IsInitialLoad", _isFirstLoad && pageName.Equals("sportsbookhomepage")}
                        };

                        _currentTrackedScreen = string.Empty;
                        _isFirstLoad = false;

                        return dict;
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is TaskCanceledException))
                {
                    e.Track();
                }
            }

            return null;
        }

        /// <summary>
        /// Any page other than the expected one clears the expected name and cancels the pending
        /// result.
        /// </summary>
        private static bool ValidateTimer(string pageName)
        {
            if (_currentTrackedScreen.Equals(pageName))
            {
                return true;
            }

            ResetTimer();
            return false;
        }

        /// <summary>
        /// Returns null for popup pages and plain ContentPage; GetPageLoadTime then skips the
        /// measurement.
        /// </summary>
        private static string GetPageName(Type pageType)
        {
            // this is generic if page is launched via deeplinks
            // it will return ContentPage.Let's ignore these
            // also, popup pages will retain the page on top so, ignore these
            if (pageType == null || typeof(PopupPage).IsAssignableFrom(pageType)
                || pageType == typeof(ContentPage))
            {
                return null;
            }

            return GetPageName(pageType.Name);
        }

        private static string GetPageName(string name)
        {
            if (name == null)
            {
                return null;
            }

            var nameLowerCase = name.ToLower();
            // "page" and "nativeingamepage" are both counted under one name, "liveingamepage".
            if (nameLowerCase.Equals("page") || nameLowerCase.Equals("nativeingamepage"))
            {
                return "liveingamepage";
            }
            return nameLowerCase;
        }

        private static void TryCancelTCS()
        {
            if (TCS != null && TCS.Task?.IsCompleted != true)
            {
                TCS.TrySetCanceled();
            }
        }

        /// <summary>
        /// Stops and clears the stopwatch and the expected page, and cancels any pending wait.
        /// </summary>
        public static void ResetTimer()
        {
            if (!_isEnabled)
            {
                return;
            }

            _sw.Reset();
            _currentTrackedScreen = string.Empty;
            TryCancelTCS();
        }

        public static void EnableTimer()
        {
            _isEnabled = true;
        }

        public static bool IsTimerEnabled()
        {
            return _isEnabled;
        }
    }
}
