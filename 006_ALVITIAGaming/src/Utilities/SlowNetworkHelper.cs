/*
 * Shows a short-lived network popup when the API client reports a slow request, limited to at most
 * one popup per interval. The constructor hooks BaseApiClient.SlowInternetHandler. AppOnSleep
 * turns the alert off at once, and AppOnResume turns it back on 5000 ms later through _timer. The
 * handler holds a semaphore, so concurrent reports check and update the last push time one at a
 * time.
 */
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading;
using System.Timers;
using Xamarin.Forms;
using Timer = System.Timers.Timer;

namespace ALVITIA.Gaming.Utilities
{
    public class SlowNetworkHelper
    {
        SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1);
        bool _shouldPopAlert = true;
        Timer _timer = new Timer();
        public SlowNetworkHelper()
        {
            BaseApiClient.SlowInternetHandler += BaseApiClient_SlowInternetHandler;
            _appStorage = App.DependencyLocator.Get<IAppStorage>();
        }

        public void AppOnResume(object sender, EventArgs args)
        {
            _timer.Elapsed -= SetShouldPopNetworkAlertBoolToTrue;

            // A new timer is made on each resume after unhooking the old one, so the previous
            // timer no longer changes the flag.
            _timer = new Timer(5000);
            _timer.Elapsed += SetShouldPopNetworkAlertBoolToTrue;

            _timer.Start();
        }

        void SetShouldPopNetworkAlertBoolToTrue(Object source, ElapsedEventArgs e)
        {
            _shouldPopAlert = true;
            _timer.Stop();
        }

        public void AppOnSleep(object sender, EventArgs args)
        {
            _shouldPopAlert = false;
            _timer.Stop();
        }
        /// <summary>
        /// Normal gap of 300000 ms (five minutes) between popups; the 5000 ms gap below applies
        /// when the EndpointOnSlowNetworkBannerEnabled setting is true.
        /// </summary>
        static int _timeToWaitBetweenSlowNetworkPopsMilliseconds = 300000;
        static int _timeToWaitBetweenDebugSlowNetworkPopsMilliseconds = 5000;
        IAppStorage _appStorage;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first slow report always passes the interval check.
        /// </summary>
        DateTime _lastPagePushDateTimeUTC;
        void BaseApiClient_SlowInternetHandler(object sender, string path)
        {
            IGamingNavigationContext navigationContext = App.DependencyLocator.Get<IGamingNavigationContext>();

            _semaphoreSlim.Wait();
            var autoCloseDebugPopup = false;
            if (_appStorage.ContainsSetting(AppStorageSettingKey.EndpointOnSlowNetworkBannerEnabled))
            {
                autoCloseDebugPopup = _appStorage.GetSetting<bool>(AppStorageSettingKey.EndpointOnSlowNetworkBannerEnabled);
            }
            // Example: with the setting off and the last popup pushed 180000 ms ago, 180000 <
            // 300000, so nothing is shown; the feature flag and _shouldPopAlert must also both
            // allow it.
            if (DateTime.UtcNow.Subtract(_lastPagePushDateTimeUTC).TotalMilliseconds >= (autoCloseDebugPopup == false ? _timeToWaitBetweenSlowNetworkPopsMilliseconds : _timeToWaitBetweenDebugSlowNetworkPopsMilliseconds) && _shouldPopAlert && FeatureManager.IsSlowNetworkPopEnabled())
            {
                bool isNetworkPopupAlreadyPresent = false;
                // If a network popup is already on the stack, no new one is pushed and the last
                // push time is not moved.
                foreach (PopupPage item in PopupNavigation.Instance.PopupStack)
                {
                    if (item is NetworkPopupPage)
                        isNetworkPopupAlreadyPresent = true;
                }

                if (!isNetworkPopupAlreadyPresent)
                {
                    var networkPopupPage = new NetworkPopupPage();
                    var viewModel = new NetworkPopupPageViewModel(new Command((param) =>
                    {
                        navigationContext.RemovePopupPage(networkPopupPage, true);
                    }), path, autoCloseDebugPopup);
                    networkPopupPage.BindingContext = viewModel;
                    navigationContext.PushPopupPage(networkPopupPage, true);

                    // The popup closes itself after 5000 ms on a timer thread; its command can
                    // close it sooner.
                    Timer removeNetworkPageTimer = new Timer(5000);
                    removeNetworkPageTimer.Elapsed += (Object o, ElapsedEventArgs a) =>
                    {
                        navigationContext.RemovePopupPage(networkPopupPage, true);
                        removeNetworkPageTimer.Stop();
                    };
                    removeNetworkPageTimer.Start();
                    _lastPagePushDateTimeUTC = DateTime.UtcNow;
                }
            }
            _semaphoreSlim.Release();
        }
    }
}
