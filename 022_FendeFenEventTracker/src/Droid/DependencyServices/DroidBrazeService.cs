/*
 * Sends analytics events to Braze on Android, adding currency, site experience, device location,
 * login state and a Play Store flag to each one. Events other than "screen" and "page" are also
 * raised through TrackInternally. While tracking is off, events are queued under a static lock and
 * replayed in order once tracking is turned back on. A listener is registered in the constructor
 * to gate Braze in-app messages. It holds them back for 25 seconds after it is created, and also
 * while the supplied predicate returns false.
 */
using Android.Content;
using Com.Braze.Enums;
using Com.Braze.Models.Inappmessage;
using Com.Braze.UI.Inappmessage;
using ALVITIA.Gaming.ProductConfig;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native;
using Java.Util;
using System;
using System.Collections.Generic;
namespace FendeFen.EventTracker.Droid.DependencyServices
{
    public class DroidBrazeService : IBrazeService
    {
        /// <summary>
        /// Starts true, so events are sent straight away until TurnBrazeTrackingOff is called.
        /// </summary>
        bool _shouldLogCustomEvent;
        /// <summary>
        /// This object guards the queue and is also passed as the sender of TrackInternally. It is
        /// static, so it is shared by every instance.
        /// </summary>
        static object thisLock = new object();
        Context _context { get; }
        public event EventHandler<CustomBrazeEventArgs> TrackInternally;
        /// <summary>
        /// Holds events logged while tracking is off, oldest first, until TurnBrazeTrackingOn
        /// drains them.
        /// </summary>
        Queue<BrazeEventModel> _logBrazeEventQueue = new Queue<BrazeEventModel>();
        bool _isLoggedIn;
        public DroidBrazeService(Context context)
        {
            _shouldLogCustomEvent = true;
            _context = context;
            _helper = new BrazeMessagingHelper();
            // Registers the helper with Braze's shared in-app message manager, so that every
            // message Braze wants to show goes through BeforeInAppMessageDisplayed.
            BrazeInAppMessageManager.Instance.SetCustomInAppMessageManagerListener(_helper);
        }
        BrazeMessagingHelper _helper;
        List<string> eventsToFilter = new List<string> { "screen", "page" };
        public void LogCustomEvent(string eventName, Dictionary<string, object> eventProperties = null)
        {
            if (eventProperties == null)
            {
                eventProperties = new Dictionary<string, object>();
            }
            // Keeps a currency the caller supplied. If there is none, it uses the active product's
            // default, and "USD" when there is no active config or no default.
            if (!eventProperties.ContainsKey("currencyCode"))
            {
                eventProperties["currencyCode"] = ProductConfigurationModule.ActiveProductConfig?.DefaultCurrencyCode ?? "USD";
            }
            // These keys are overwritten on every call, and the caller's dictionary itself is
            // changed. A queued event is enriched twice: when it is queued and again when it is
            // replayed, so the replay carries the values current at that time.
            eventProperties["siteExperience"] = ProductConfigurationModule.ActiveSiteExperience;
            eventProperties["user_geo_location"] = NativeApp.Instance.GetDeviceLocation();
            eventProperties["isLoggedIn"] = _isLoggedIn;
            var isGooglePlayVersion = _context.PackageManager.GetApplicationInfo(_context.PackageName, global::Android.Content.PM.PackageInfoFlags.MetaData)
                .MetaData?.GetBoolean("isPlayStoreVersion", false) ?? false;
            eventProperties["isGooglePlayVersion"] = isGooglePlayVersion;
            if (_shouldLogCustomEvent)
            {
                if (eventProperties != null)
                {
                    var properties = new Com.Braze.Models.Outgoing.BrazeProperties();
                    foreach (var key in eventProperties.Keys)
                    {
                        var value = eventProperties[key];
                        // Only bool, string, double, int, long and Date values reach Braze. An int
                        // or long goes as text, for example 42 becomes "42". Null values and other
                        // types, such as float or decimal, are skipped without error.
                        if (value is bool)
                        {
                            properties.AddProperty(key, (bool)value);
                        }
                        else if (value is string)
                        {
                            properties.AddProperty(key, (string)value);
                        }
                        else if (value is double)
                        {
                            properties.AddProperty(key, (double)value);
                        }
                        else if (value is int || value is long)
                        {
                            properties.AddProperty(key, value.ToString());
                        }
                        else if (value is Date)
                        {
                            properties.AddProperty(key, (Date)value);
                        }
                    }
                    Com.Braze.Braze.GetInstance(_context).LogCustomEvent(eventName, properties);
                    // Screen and page events still go to Braze but are not raised to internal
                    // subscribers.
                    if (!eventsToFilter.Contains(eventName))
                    {
                        TrackInternally?.Invoke(thisLock, new CustomBrazeEventArgs(eventName, eventProperties));
                    }
                }
                else
                {
                    Com.Braze.Braze.GetInstance(_context).LogCustomEvent(eventName);
                    if (!eventsToFilter.Contains(eventName))
                    {
                        TrackInternally?.Invoke(thisLock, new CustomBrazeEventArgs(eventName, eventProperties));
                    }
                }
            }
            else
            {
                // The event is stored with its already-enriched properties and is sent later by
                // TurnBrazeTrackingOn.
                lock (thisLock)
                {
                    _logBrazeEventQueue.Enqueue(new BrazeEventModel(eventName, eventProperties));
                }
            }
        }
        public void ChangeUser(string userKey)
        {
            Com.Braze.Braze.GetInstance(_context).ChangeUser(userKey);
        }
        public void TurnBrazeTrackingOn()
        {
            // Holding the lock while draining stops new events from being queued halfway through.
            // The nested LogCustomEvent call sees tracking as on, so it sends the event instead of
            // queueing it again.
            lock (thisLock)
            {
                _shouldLogCustomEvent = true;
                while (_logBrazeEventQueue.Count > 0)
                {
                    try
                    {
                        var queuedEvent = _logBrazeEventQueue.Dequeue();
                        LogCustomEvent(queuedEvent.Name, (Dictionary<string, object>)queuedEvent.Dictionary);
                    }
                    catch
                    {
                        // An exception ends the drain, and any later events stay in the queue
                        // until the next call.
                        return;
                    }
                }
            }
        }
        public void TurnBrazeTrackingOff()
        {
            _shouldLogCustomEvent = false;
        }

        public void SetLoggedInStatus(bool isLoggedIn)
        {
            _isLoggedIn = isLoggedIn;
        }

        public void SetShouldShowInAppMessages(Func<bool> shouldShow)
        {
            _helper.ShouldShowBrazeMessages = shouldShow;
        }
    }

    public class BrazeMessagingHelper : Com.Braze.UI.Inappmessage.Listeners.DefaultInAppMessageManagerListener
    {
        DateTime _creationTime = DateTime.Now;
        public Func<bool> ShouldShowBrazeMessages;
        public override InAppMessageOperation BeforeInAppMessageDisplayed(IInAppMessage p0)
        {
            // The delay is counted from when the helper was created, which is when the service was
            // constructed. For example, if it was created at 10:00:00, a message at 10:00:20 is
            // deferred, while one at 10:00:30 passes this check.
            if (_creationTime.AddSeconds(25) > DateTime.Now)
            {
                return InAppMessageOperation.DisplayLater;
            }

            // If no predicate has been set, messages are allowed.
            if(ShouldShowBrazeMessages != null && !ShouldShowBrazeMessages())
            {
                return InAppMessageOperation.DisplayLater;
            }

            // The notification is raised only when a message is actually shown now.
            XamarinTracker.InAppMessageAppeared?.Invoke(this, EventArgs.Empty);
            return InAppMessageOperation.DisplayNow;
        }
    }
}
