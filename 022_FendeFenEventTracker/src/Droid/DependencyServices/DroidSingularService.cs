/*
 * Starts the Singular SDK on Android and passes resolved Singular links to a deep-link callback on
 * the UI thread. A session can be started by the first SetCustomUserId call, by
 * RouteThroughSingular, or by InitWithDeeplink with a non-null intent. Each of these rebuilds the
 * config with the current visitor ID before calling Init. Once a session has started,
 * SetCustomUserId only updates the user ID. The callback is kept in a static field so the static
 * link handler can reach it, which means the most recently constructed service's callback is the
 * one used.
 */
using Android.Content;
using Android.Views;
using Com.Singular.Sdk;
using FendeFen.EventTracker.DependencyServices;
using Org.Json;
using System;
using System.Collections.Generic;
namespace FendeFen.EventTracker.Droid.DependencyServices
{
    public class DroidSingularService : ISingularService
    {
        Context _context;
        Intent _intent;
        SingularConfig _singularConfig;
        static Action<string> _handleDeepLink;
        string _visitorID;
        public DroidSingularService(Context context, Intent intent, Action<string> handleDeepLink)
        {
            _context = context;
            _intent = intent;
            _handleDeepLink = handleDeepLink;
        }

        bool _singularSessionStarted;
        /// <summary>
        /// Singular calls this handler when a link resolves, and it forwards the link to
        /// OpenDeepLink.
        /// </summary>
        public class SingularLinkHandler : Java.Lang.Object, ISingularLinkHandler
        {
            public void OnResolved(SingularLinkParams sparams)
            {
                OpenDeepLink(sparams);
            }
        }

        public void SetCustomUserId(string visitorID)
        {
            _visitorID = visitorID;
            // The first call starts the session using the intent given to the constructor. Later
            // calls only change the user ID on the running SDK.
            if (!_singularSessionStarted)
            {
                BuildConfigAndSetLocally();
                _singularConfig.WithSingularLink(_intent, new SingularLinkHandler());
                Singular.Init(_context, _singularConfig);
                _singularSessionStarted = true;
            }
            else
            {
                Singular.SetCustomUserId(visitorID);
            }
        }

        public void UnsetCustomUserId()
        {
            _visitorID = null;
            Singular.UnsetCustomUserId();
        }

        static void OpenDeepLink(SingularLinkParams sparams)
        {
            // Singular may report a resolved link on a background thread, so the callback is
            // marshalled to the UI thread.
            global::Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                _handleDeepLink.Invoke(sparams.Deeplink);
            });
        }

        public void RouteThroughSingular(Uri uri)
        {
            // This re-initialises the SDK even if a session has already started. The System.Uri is
            // converted to an Android Uri through its string form.
            BuildConfigAndSetLocally();
            var deepLinkUri = global::Android.Net.Uri.Parse(uri.ToString());
            _singularConfig.WithOpenURI(deepLinkUri);
            Singular.Init(_context, _singularConfig);
            _singularSessionStarted = true;
        }

        public void InitWithDeeplink(object intent)
        {
            // A null intent does nothing. A non-null value must be an Android Intent, otherwise
            // the cast throws.
            if (intent != null)
            {
                BuildConfigAndSetLocally();
                _singularConfig.WithSingularLink((Intent)intent, new SingularLinkHandler());
                Singular.Init(_context, _singularConfig);
                _singularSessionStarted = true;
            }
        }

        void BuildConfigAndSetLocally()
        {
            // A new config is built each time so it carries the current _visitorID, which is null
            // after UnsetCustomUserId.
            _singularConfig = new SingularConfig("YOUR_SINGULAR_API_KEY", "YOUR_SINGULAR_SECRET")
                .WithCustomUserId(_visitorID);
        }

        public void RecordEvent(string eventName, IDictionary<string, object> eventData)
        {
            // eventData must also implement the non-generic IDictionary, as Dictionary does, or
            // this cast throws InvalidCastException.
            var json = new JSONObject((System.Collections.IDictionary)eventData);
            Singular.EventJSON(eventName, json);
        }
    }
}
