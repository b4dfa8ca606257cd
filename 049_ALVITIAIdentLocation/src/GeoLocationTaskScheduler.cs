/*
 * Runs a timer that raises RefreshNeededForGch shortly before the current GCH geolocation expires.
 * Callers pass an expiration and a buffer to ScheduleRefresh, which either fires at once or starts
 * a timer whose interval is capped at MaxGCHExpirationTime. When the timer elapses, OnTimeElapsed
 * stops it and raises the event. For the no-argument path, the expiration and buffer are read from
 * the GchModelBuilder's GeoLocation. Logout and app sleep stop the timer, and app resume
 * reschedules it from the GCH if the user is logged in.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Misc;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Location.Utilities;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Ident.Location
{
    internal class GeoLocationTaskScheduler : IGeoLocationTaskScheduler
    {
        /// <summary>
        /// Static, so every instance shares one timer. ScheduleRefresh stops it and then replaces
        /// it with a new Timer, and the Enabled check in ScheduleRefreshWithGch reads whichever
        /// timer is current.
        /// </summary>
        private static Timer _timer;
        /// <summary>
        /// These properties read the builder's GeoLocation on each access, so they always reflect
        /// its latest values. A missing BufferTimeSeconds counts as 0.
        /// </summary>
        private DateTimeOffset? GchExpiration => _gchModelBuilder.GeoLocation.Expires;
        private int NextGeolocateBufferTimeSeconds => _gchModelBuilder.GeoLocation.BufferTimeSeconds.GetValueOrDefault();
        private int? GeolocateInSeconds => _gchModelBuilder.GeoLocation.GeolocateInSeconds;
        public event EventHandler RefreshNeededForGch;

        /// <summary>
        /// Upper bound for a single timer interval, so even a far-off expiration raises the refresh
        /// event after at most 20 minutes.
        /// </summary>
        protected TimeSpan MaxGCHExpirationTime = TimeSpan.FromMinutes(20);

        private IAuthenticationModule _authenticationModule;
        private IAppStorage _appStorage;
        private GchModelBuilder _gchModelBuilder;
        private ILocationAnalyticsTracker _analyticsTracker;

        public GeoLocationTaskScheduler(INetworkEngine networkEngine, IAuthenticationModule authenticationModule,
            IAppStorage appStorage, ILocationAnalyticsTracker analyticsTracker)
        {
            _authenticationModule = authenticationModule;
            _appStorage = appStorage;
            _analyticsTracker = analyticsTracker;
            _authenticationModule.LoggedOut += OnLoggedOut;
            _gchModelBuilder = new GchModelBuilder(networkEngine);
            _timer = new Timer();
            // Resume reschedules from the GCH and sleep stops the timer, in addition to the logout
            // handler registered above.
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.AppResume.ToString(), AppResume);
            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.AppSleep.ToString(),
                StopRefreshingGch);
        }

        public void ScheduleRefresh(RecheckConfig recheckConfig, DateTimeOffset expirationTime)
        {
            try
            {
                // A null recheckConfig schedules nothing.
                if (recheckConfig != null)
                {
                    // DateTimeOffset.MinValue means no expiration was supplied, so the GCH
                    // expiration is used instead. If that is also null, the cast throws and the
                    // catch below only records an analytics event.
                    expirationTime = expirationTime == DateTimeOffset.MinValue
                        ? (DateTimeOffset) GchExpiration
                        : expirationTime;
                    ScheduleRefresh(expirationTime, recheckConfig.BufferTimeSeconds,
                        recheckConfig.RetryImmediately);
                }
            }
            catch (Exception e)
            {
                _analyticsTracker.TrackGeolocation("Exception", new Dictionary<string, object>
                {
                    {"Class", "GeoLocationTaskScheduler"},
                    {"ExceptionMessage", e.Message},
                    {"InnerExceptionMessage", e.InnerException}
                });
            }

        }

        public void ScheduleRefreshWithGch()
        {
            try
            {
                // Schedules only when an expiration is known and no timer is running, so repeated
                // resumes don't restart a pending countdown.
                if (GchExpiration.HasValue && !_timer.Enabled)
                {
                    // Requires GeolocateInSeconds to be set, but the delay itself comes from
                    // Expires minus BufferTimeSeconds.
                    if (GeolocateInSeconds.HasValue)
                        ScheduleRefresh((DateTimeOffset) GchExpiration, NextGeolocateBufferTimeSeconds);
                }
            }
            catch (Exception e)
            {
                _analyticsTracker.TrackGeolocation("Exception", new Dictionary<string, object>
                {
                    {"Class", "GeoLocationTaskScheduler"},
                    {"ExceptionMessage", e.Message},
                    {"InnerExceptionMessage", e.InnerException}
                });
            }
        }

        /// <summary>
        /// The delay is the time until expiration minus the buffer. Example: an expiration 30
        /// minutes away with a 120-second buffer gives 1,800,000 − 120,000 = 1,680,000 ms, which is
        /// capped to 1,200,000 ms. An expiration 90 seconds away with the same buffer gives a
        /// negative delay, so the event fires at once.
        /// </summary>
        public void ScheduleRefresh(DateTimeOffset expirationTime, int gchBufferTimeSeconds, bool retryImmediately = false)
        {
            // Stops any pending countdown first, so at most one refresh is scheduled.
            _timer.Stop();
            var geolocateInMilliseconds = expirationTime.UtcDateTime.Subtract(DateTime.UtcNow).TotalMilliseconds;
            // The buffer comes from gchBufferTimeSeconds as passed by the caller.
            var gchBufferTimeMilliseconds = TimeSpan.FromSeconds(gchBufferTimeSeconds).TotalMilliseconds;
            var preGetGeolocateInMilli = geolocateInMilliseconds - gchBufferTimeMilliseconds;

            // On this path OnTimeElapsed runs synchronously on the caller's thread, whereas
            // timer-driven calls arrive on a thread-pool thread.
            if (preGetGeolocateInMilli <= 0 || retryImmediately)
            {
                OnTimeElapsed(new object(), EventArgs.Empty);
                return;
            }

            var cappedTimerInterval = Math.Min(preGetGeolocateInMilli, MaxGCHExpirationTime.TotalMilliseconds);
            // The handler stops this timer on its first tick, so it fires once even though
            // AutoReset is left at its default.
            _timer = new Timer(cappedTimerInterval);
            _timer.Elapsed += OnTimeElapsed;
            _timer.Enabled = true;
            try
            {
                if (_appStorage.ContainsSetting(AppStorageSettingKey.GCHToastTrackingEnabled) &&
                    _appStorage.GetSetting<bool>(AppStorageSettingKey.GCHToastTrackingEnabled))
                {
                    ToastMessageUtil.LongToast(
                        $"ScheduleRefresh: geolocateInMilliseconds- {geolocateInMilliseconds}, gchBufferTimeMilliseconds- {gchBufferTimeMilliseconds}, cappedTimerInterval- {cappedTimerInterval}");
                }
            }
            catch (Exception e)
            {
                // ignored
            }
        }

        private void OnLoggedOut(object sender, EventArgs e)
        {
            StopRefreshingGch(sender);
        }

        private void OnTimeElapsed(object sender, EventArgs e)
        {
            // Stopping before raising the event keeps the timer from ticking again. It also lets
            // ScheduleRefreshWithGch schedule anew, since that method requires the timer to be
            // disabled.
            _timer.Stop();
            RefreshNeededForGch?.Invoke(this, EventArgs.Empty);
            try
            {
                if (_appStorage.ContainsSetting(AppStorageSettingKey.GCHToastTrackingEnabled) &&
                    _appStorage.GetSetting<bool>(AppStorageSettingKey.GCHToastTrackingEnabled))
                {
                    ToastMessageUtil.LongToast(
                        $"OnTimeElapsed: Id-{_gchModelBuilder.GeoLocation.Id}, Expires-{_gchModelBuilder.GeoLocation.Expires}, BufferTimeSeconds-{_gchModelBuilder.GeoLocation.BufferTimeSeconds}, GeolocateInSeconds-{_gchModelBuilder.GeoLocation.GeolocateInSeconds}");
                }
            }
            catch (Exception exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// A logged-out user gets no reschedule on resume.
        /// </summary>
        private void AppResume(object sender)
        {
            if (_authenticationModule.IsLoggedIn)
            {
                ScheduleRefreshWithGch();
            }
        }

        /// <summary>
        /// Sets Enabled to false, which lets a later resume schedule again from the GCH.
        /// </summary>
        private void StopRefreshingGch(object sender)
        {
            _timer.Stop();
        }
    }
}
