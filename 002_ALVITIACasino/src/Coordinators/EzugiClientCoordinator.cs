/*
 * Connects a web view hosting the Ezugi client to native code: RegisterCallbacks keeps the web
 * view, injects an embedded JavaScript listener and registers three named native callbacks.
 * Join-table and leave-table events are rebroadcast through Xamarin's MessagingCenter, while error
 * messages and null payloads go to the event tracking service with a context prefix.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ALVITIA.Casino.Services;
using ALVITIA.Casino.Services.Pusher.Contracts.EzugiClientEvents;
using ALVITIA.Native.Misc;
using ALVITIA.Inf.WebViewIntegration;
using Xamarin.Forms;

namespace ALVITIA.Casino.Coordinators
{
    public class EzugiClientCoordinator : IEzugiClientCoordinator
    {
        readonly IEventTrackingService _eventTrackingService;

        /// <summary>
        /// Null until RegisterCallbacks runs, and stays null when that call receives a null web
        /// view.
        /// </summary>
        BaseWebView _ezugiClientApiBridge;

        public EzugiClientCoordinator(IEventTrackingService eventTrackingService)
        {
            _eventTrackingService = eventTrackingService ?? throw new ArgumentNullException(nameof(eventTrackingService));
        }

        private void InjectEzugiListenerScripts()
        {
            var baseEzugiListenerScript = LoadJS("ezugi-client-api.js");

            // Adds to the bridge's injectable scripts, so the bridge must already be set;
            // RegisterCallbacks calls this only after its null check.
            _ezugiClientApiBridge.InjectableScripts.Add(new InjectableScript(baseEzugiListenerScript, InjectLocation.DocumentEnd));
        }

        /// <summary>
        /// Reads a manifest resource of this assembly by its exact resource name and returns the
        /// whole text; when no resource has that name the stream is null and the initial value is
        /// returned instead of throwing.
        /// </summary>
        public static string LoadJS(string resourceId)
        {
            string result = "";
            var customScriptStream = typeof(EzugiClientCoordinator).GetTypeInfo().Assembly.GetManifestResourceStream(resourceId);
            if (customScriptStream != null)
            {
                using (var sr = new System.IO.StreamReader(customScriptStream))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }

        public void RegisterCallbacks(BaseWebView webview)
        {
            // Stored before the null check, so a null argument also replaces any earlier web view
            // with null.
            _ezugiClientApiBridge = webview;

            if (_ezugiClientApiBridge == null)
            {
                return;
            }

            _ezugiClientApiBridge.TrackName = "EzugiClientEvent";

            // The listener script is added before the callbacks are registered, within the same
            // call.
            InjectEzugiListenerScripts();

            // Each handler is registered under a string name; error payloads arrive as plain
            // strings, table events as EzugiClientEventArgs.
            _ezugiClientApiBridge.RegisterNativeCallback<string>("Ezugi_TRACK_ERROR", (message) => OnEzugiAPIErrorReceived(message));
            _ezugiClientApiBridge.RegisterNativeCallback<EzugiClientEventArgs>("Ezugi_Player_Joined_Table", (args) => OnEzugiPlayerJoinedTableEventReceived(args));
            _ezugiClientApiBridge.RegisterNativeCallback<EzugiClientEventArgs>("Ezugi_Player_Left_Table", (args) => OnEzugiPlayerLeftTableEventReceived(args));
        }

        public void OnEzugiPlayerJoinedTableEventReceived(EzugiClientEventArgs args)
        {
            // A null payload is not broadcast; it is tracked as a client error instead.
            if (args == null)
            {
                TrackEvent("EzugiAPIClientError", new Dictionary<string, object>()
                {
                    { "Message", "casino.hub.player.joined.table Event Recieved with null event args"}
                });

                return;
            }

            // Subscribers receive this only when they subscribe with EzugiClientCoordinator as
            // sender type and the same key string.
            MessagingCenter.Send(this, DKGamingMessagingCenterKeys.EzugiPlayerJoinedTable.ToString(), args);
        }

        public void OnEzugiPlayerLeftTableEventReceived(EzugiClientEventArgs args)
        {
            if (args == null)
            {
                TrackEvent("EzugiAPIClientError", new Dictionary<string, object>()
                {
                    { "Message", "casino.hub.player.left.table Event Recieved with null event args"}
                });

                return;
            }

            MessagingCenter.Send(this, DKGamingMessagingCenterKeys.EzugiPlayerLeftTable.ToString(), args);
        }

        public void OnEzugiAPIErrorReceived(string message)
        {
            TrackEvent("EzugiAPIClientError", new Dictionary<string, object>()
            {
                { "Message", message }
            });
        }

        void TrackEvent(string context, Dictionary<string, object> props)
        {
            if (_eventTrackingService != null)
            {
                if (props.ContainsKey("Message"))
                {
                    // Prefixes the message with the context, e.g. context "EzugiAPIClientError"
                    // and message "boom" give "EzugiAPIClientError: boom"; the caller's dictionary
                    // itself is changed.
                    props["Message"] = $"{context}: {props["Message"]}";
                }
                else
                {
                    props["Message"] = $"{context}: Unknown event.";
                }

                // All Ezugi reports share one tracking key, so the context appears only inside the
                // message text.
                _eventTrackingService.TrackEvent(EventTrackingService.CasinoEventTrackingKeys.EzugiClientApiEvent, props);
            }
        }

    }
}
