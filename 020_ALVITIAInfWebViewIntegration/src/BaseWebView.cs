using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WebView = Xamarin.Forms.WebView;
using UrlWebViewSource = Xamarin.Forms.UrlWebViewSource;
using Device = Xamarin.Forms.Device;
using BindableProperty = Xamarin.Forms.BindableProperty;
using WebNavigatingEventArgs = Xamarin.Forms.WebNavigatingEventArgs;

namespace ALVITIA.Inf.WebViewIntegration
{
    /// <summary>
    /// Web view whose page scripts call app handlers by name through dkJsBridge.dkCallApp, and
    /// whose functions the app can call and await. TrackEvent and AppHostProvider are set only in
    /// Setup, so Setup must run before tracking.
    /// </summary>
    public class BaseWebView : WebView
    {
        public IDKAppHostProvider AppHostProvider { get; private set; }
        public Action<string, IDictionary<string, object>> TrackEvent { get; private set; }

        public List<InjectableScript> InjectableScripts { get; protected set; } = new List<InjectableScript>();
        public Dictionary<string, object> PageParams { get; private set; } = new Dictionary<string, object>();

        /// <summary>
        /// <para>
        /// Only effective on Android. If true, calls to "window.open" will be overridden to instead set window.location.href to the
        /// requested url and all message channels for the existing BaseWebView will be invalidated
        /// and reinstantiated in the new window context.
        /// </para>
        /// <para>
        /// This is needed to support scenarios in which domains are known to open new windows
        /// with window.open to indirectly launch native functionality. For instance, 
        /// this is needed to support PayPal authentication.
        /// </para>
        /// </summary>
        public bool AndroidDisableMultipleWindows { get; set; }


        /// <summary>
        /// <para>
        /// Only effective on iOS. If true, calls to "window.open" are allowed to construct new windows.
        /// </para>
        /// <para>
        /// This is needed to support scenarios in which domains are known to open new windows
        /// with window.open to indirectly launch native functionality. For instance, 
        /// this is needed to support PayPal authentication.
        /// </para>
        /// </summary>
        public bool IOSWebViewEnableWindowOpen { get; set; }

        /// <summary>
        /// When false, InvokeAction reports nothing to analytics; direct Track calls still report.
        /// </summary>
        public bool InvokeActionWithTracking = true;

        public static readonly HashSet<string> AppNavigatingUrlBlacklist =
            new HashSet<string>
            {
                "", // see https://stackoverflow.com/questions/34254713/uiwebview-calls-shouldstartloadwithrequest-with-an-empty-url-after-the-content
                "about:blank",
            };

        public static readonly BindableProperty UriProperty = BindableProperty.Create("Uri",
            typeof(string), typeof(BaseWebView), null);

        /// <summary>
        /// Maps a call name to an Action or an Action&lt;T&gt;; InvokeAction tells them apart by
        /// type. There is one entry per name, so registering again replaces the earlier handler.
        /// </summary>
        private readonly Dictionary<string, object> _nativeCallbacks = new Dictionary<string, object>();
        private string _trackName = "BaseWebView";
        private bool _isNavigated { get; set; } = false;
        private bool _isDisposed { get; set; } = false;
        public event EventHandler RefreshCookies;

        public BaseWebView()
        {

        }

        public BaseWebView(IConfigureBaseWebView configure, bool androidDisableMultipleWindows = true, bool iOSWebViewEnableWindowOpen = false)
        {
            Setup(configure, androidDisableMultipleWindows, iOSWebViewEnableWindowOpen);
        }

        public void Setup(IConfigureBaseWebView configure, bool androidDisableMultipleWindows = true, bool iOSWebViewEnableWindowOpen = false)
        {
            // The providers are taken before Configure runs, so Configure can already use them.
            AppHostProvider = configure.AppHostProvider;
            TrackEvent = configure.TrackEvent;
            configure.Configure(this);

            // Records whether any navigation began; this is reported when a call arrives with no
            // handler.
            Navigating += SetIsNavigated;

            AndroidDisableMultipleWindows = androidDisableMultipleWindows;
            IOSWebViewEnableWindowOpen = iOSWebViewEnableWindowOpen;
        }

        void SetIsNavigated(object sender, WebNavigatingEventArgs args)
        {
            _isNavigated = true;
            // Unsubscribes itself, so only the first navigation sets the flag.
            Navigating -= SetIsNavigated;
        }

        public string Uri
        {
            get => (string)GetValue(UriProperty);
            set => SetValue(UriProperty, value);
        }

        public string TrackName
        {
            get => _trackName;
            set => _trackName = value;
        }

        public int GetNumberOfNativeCallbacks()
        {
            return _nativeCallbacks.Count;
        }

        /// <param name="name">name matching window.dkJsBridge.dkCallApp(name, ...)</param>
        /// <param name="callback">callback for when javascript calls window.dkJsBridge.dkCallApp(name, ...)</param>
        public void RegisterNativeCallback(string name, Action callback)
        {
            _nativeCallbacks[name] = callback;
        }

        void AddInjectableLegacyWindowFunctionAdapter(string name)
        {
            // Adds window.adWalletGetLocation = function(data) { dkJsBridge.dkCallApp("adWalletGetLocation", data);}
            // so window.adWalletGetLocation(null) actually will call window.dkJsBridge.dkCallApp("adWalletGetLocation", null);

            var script = $"window.{name} = function(data) {{ dkJsBridge.dkCallApp('{name}', data)}}";
            // The name is pasted into the script as is, so it must be a plain JavaScript
            // identifier. Registering the same name twice adds the adapter script twice.
            InjectableScripts.Add(new InjectableScript(script, InjectLocation.DocumentEnd));
        }

        /// <param name="name">name matching window.dkJsBridge.dkCallApp(name, ...)</param>
        /// <param name="callback">callback for when javascript calls window.dkJsBridge.dkCallApp(name, ...)</param>
        public void RegisterLegacyNativeWindowFunctionCallback(string name, Action callback)
        {
            RegisterNativeCallback(name, callback);
            AddInjectableLegacyWindowFunctionAdapter(name);
        }

        /// <param name="name">name matching window.dkJsBridge.dkCallApp(name, ...)</param>
        /// <param name="callback">callback for when javascript calls window.dkJsBridge.dkCallApp(name, ...), accepts json object as an
        /// argument</param>
        public void RegisterNativeCallback<TArgs>(string name, Action<TArgs> callback)
        {
            _nativeCallbacks[name] = callback;
        }

        /// <param name="name">name matching window.dkJsBridge.dkCallApp(name, ...)</param>
        /// <param name="callback">callback for when javascript calls window.dkJsBridge.dkCallApp(name, ...), accepts json object as an
        /// argument</param>
        public void RegisterLegacyNativeWindowFunctionCallback<TArgs>(string name, Action<TArgs> callback)
        {
            RegisterNativeCallback<TArgs>(name, callback);
            AddInjectableLegacyWindowFunctionAdapter(name);
        }

        public void Cleanup()
        {
            // Drops every handler, pending async results included. Those tasks can then no longer
            // be completed by the page, and later calls are reported as unhandled with IsDisposed
            // true.
            _nativeCallbacks.Clear();

            Navigating -= SetIsNavigated;
            _isDisposed = true;
        }

        public void Eval(string script)
        {
            // Always queued to the main thread, so this returns before the script runs.
            Device.BeginInvokeOnMainThread(() => base.Eval(script));
        }

        /// <summary>
        /// Arguments are JSON-serialized; for example ("f", 1, "a") evaluates f(1, "a").
        /// </summary>
        public void EvalJavascriptFunction(string functionName, params object[] args)
        {
            Eval(MakeJavascriptCall(functionName, args));
        }

        /// <summary>
        /// Registers one-shot resolve_ and reject_ handlers keyed by a new GUID.
        /// dkJsBridge.executeAsync runs the call and answers through them. There is no timeout: if
        /// the page never answers, the task stays pending and both handlers stay registered.
        /// </summary>
        public Task<T> EvalJavascriptFunctionAsync<T>(string functionName, params object[] args)
        {
            var callId = Guid.NewGuid().ToString("D");
            var taskCompletionSource = new TaskCompletionSource<T>();

            var promiseBodyScript = MakeJavascriptCall(functionName, args);
            // The inner call is passed as a JSON string, so f(1) becomes
            // dkJsBridge.executeAsync("f(1)", "<id>").
            var script = MakeJavascriptCall(
                "dkJsBridge.executeAsync",
                promiseBodyScript,
                callId
            );

            string resolveHandlerName = $"resolve_{callId}";
            string rejectHandlerName = $"reject_{callId}";

            void RemoveHandlers()
            {
                _nativeCallbacks.Remove(resolveHandlerName);
                _nativeCallbacks.Remove(rejectHandlerName);
            }

            void ResolveHandler(T val)
            {
                taskCompletionSource.SetResult(val);
                RemoveHandlers();
            }
            
            void RejectHandler(string err)
            {
                taskCompletionSource.SetException(new ApplicationException(err));
                RemoveHandlers();
            }

            // Registered before Eval, so an answer cannot arrive before its handler exists.
            _nativeCallbacks[resolveHandlerName] = (Action<T>)ResolveHandler;
            _nativeCallbacks[rejectHandlerName] = (Action<string>)RejectHandler;

            Eval(script);
            return taskCompletionSource.Task;
        }

        private string MakeJavascriptCall(string functionName, params object[] args)
        {
            var argsStr = string.Join(", ", args.Select(arg => JsonConvert.SerializeObject(arg)));
            return $"{functionName}({argsStr})";
        }

        public void Track(Exception ex)
        {
            var trackParams = new Dictionary<string, object>
            {
                {"gameId", null},
                {"message", ex.Message},
            };

            Track(trackParams);
        }

        private void TrackInvokeAction(Dictionary<string, object> trackingParams)
        {
            if (InvokeActionWithTracking)
            {
                Track(trackingParams);
            }
        }

        /// <summary>
        /// Adds gameId, ClassName and Uri to the caller's own dictionary. Passing the same
        /// dictionary twice throws, because ClassName is added with Add.
        /// </summary>
        public void Track(Dictionary<string, object> trackingParams)
        {
            // Common properties
            if (!trackingParams.ContainsKey("gameId"))
            {
                trackingParams["gameId"] = null;
            }
            trackingParams.Add("ClassName", GetType()?.Name);

            // From UriProperty
            var uriSource = (Source as UrlWebViewSource)?.Url;
            if (string.IsNullOrWhiteSpace(uriSource))
            {
                uriSource = Uri ?? "";
            }
            trackingParams.Add("Uri", uriSource);

            TrackEvent(TrackName, trackingParams);
        }

        void HandleInitialized(string json)
        {
            var initializedEvent = JsonConvert.DeserializeObject<DkJsBridgeInitializedEventArgs>(json);
            var initializedParams = new Dictionary<string, object>
            {
                { "message", "DkJsBridge Initialized" },
                { "location", initializedEvent.Location }
            };
            Track(initializedParams);
        }

        /// <summary>
        /// Handlers run later on the main thread, so their own exceptions are not caught here. Only
        /// lookup, payload conversion and tracking failures are caught.
        /// </summary>
        public void InvokeAction(JsToNativeCall call)
        {
            // Stays true until the payload is converted. The catch uses it to tell conversion
            // failures from failures while tracking success.
            var exceptionThrown = true;
            try
            {
                var payload = call.PayloadJson;

                // Exists to allow us to know if DKJsBridge.js executed successfully
                if (call.Name == "DKJSBRIDGE_INITIALIZED")
                {
                    HandleInitialized(payload);
                    return;
                }
                
                if (!_nativeCallbacks.TryGetValue(call.Name, out object handler))
                {
                    var noHandlerRegisteredParams = new Dictionary<string, object>
                    {
                        {"message", $"No JavaScript Handler registered for call with name {call.Name}"},
                        {"IsNavigated", _isNavigated},
                        {"IsDisposed", _isDisposed},
                    };
                    TrackInvokeAction(noHandlerRegisteredParams);
                    return;
                }

                // Parameterless handlers ignore the payload.
                var action = handler as Action;
                if (action != null)
                {
                    Device.BeginInvokeOnMainThread(action);
                    return;
                }

                // Reads the T of Action<T> from its Invoke signature.
                var argType = handler.GetType().GetMethod("Invoke").GetParameters().First().ParameterType;
                object payloadObj;
                // An unquoted payload is passed as raw text, and a quoted one is JSON-decoded: abc
                // stays abc, while "abc" becomes abc. This also applies to Action<object>, which
                // receives {"a":1} as raw text.
                if (argType.IsAssignableFrom(typeof(String)) && !payload.StartsWith("\"") && !payload.StartsWith("'"))
                {
                    payloadObj = payload;
                }
                else
                {
                    payloadObj = JsonConvert.DeserializeObject(payload, argType);
                }

                // Set before dispatch, so a failure while tracking success does not trigger the
                // reject path.
                exceptionThrown = false;
                // Prevent the javascript from blocking while we handled any UI interactions triggered by the call.
                Device.BeginInvokeOnMainThread(() => {
                    handler.GetType().InvokeMember("DynamicInvoke", BindingFlags.InvokeMethod, null, handler, new[] { payloadObj });
                });

                var successParams = new Dictionary<string, object>
                {
                    {
                        "message",
                        $"Javascript Handler registered to call with name {call.Name} completed."
                    }
                };
                TrackInvokeAction(successParams);
            } catch (Exception ex)
            {
                if (exceptionThrown)
                {
                    // This is a best-effort attempt to communicate the error.
                    // DKJsBridge can reject a returned promise with the message to the caller.
                    if (call.Name?.StartsWith("resolve_") ?? false)
                    {
                        InvokeAction(new JsToNativeCall
                        {
                            Name = call.Name.Replace("resolve_", "reject_"),
                            PayloadJson = JsonConvert.SerializeObject(ex.Message),
                        });
                    }
                }

                var errorParams = new Dictionary<string, object>
                {
                    {
                        "message",
                        $"Exception when attempting to invoke handler for call {call.Name}: {ex.Message}"
                    }
                };

                TrackInvokeAction(errorParams);
            }
        }

        /// <summary>
        /// Lets platform code ask subscribers to refresh cookies; without subscribers it does
        /// nothing.
        /// </summary>
        public void OnRefreshCookies()
        {
            RefreshCookies?.Invoke(this, EventArgs.Empty);
        }
    }
}
