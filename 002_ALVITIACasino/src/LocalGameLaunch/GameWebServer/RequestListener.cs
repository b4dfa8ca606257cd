/*
 * Runs a local HTTP server for a game launch and answers each request from local resources, remote
 * asset hosts or reverse-proxied hosts. Requests arrive through an HttpListener or through the
 * ISwiftReverseProxy server, and the choice is made once in the constructor. Both paths wrap the
 * request in a GenericHttpRequest and pass it to HandleGenericHttpRequest. That method redirects,
 * reverse-proxies through DefaultReverseProxyRequestHandler, or falls back to
 * DefaultRequestHandler, then runs the registered response handlers in order and settles the
 * status code. Start binds a responder and game to the server, and Stop or Dispose shut it down.
 * RequestListenerConfiguration supplies the default address, the blocked and warned path suffixes
 * and the providers whose media asset fetches can be skipped.
 */
using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer.Responders;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native;

namespace ALVITIA.Casino.LocalGameLaunch.GameWebServer
{
    ///<summary>
    /// The RequestListener class is the "Local Game Web Server" that listens for request from the game during its launch process,
    /// and replies with asset files passed in by a IRespondable implementation. This allows for games to by configured to launch from a specific
    /// file system implementation (IE. resource bytes contained in an archive file.
    /// RequestListener will always attempt to (in this order):
    /// <list type="number">
    /// <item>
    /// <description>
    /// 1.) Attempt to serve the request from the passed in IRespondable concrete implementation.
    /// Should the IRespondable fail to return a response, the Local Game Web Server will attempt to request the asset remotely.
    /// </description>
    /// </item>
    /// <item>
    /// <description>
    /// 2.) Attempt to download and serve the asset from the media assets path, then from the remote asset path of the game.
    /// </description>
    /// </item>
    /// </list>
    ///</summary>
    public class RequestListener : IRequestListener, IDisposable
    {
        /// <summary>
        /// Post-processors run in insertion order after the default handling. Each gets the
        /// request, the response so far (possibly null) and the game's remote asset path, and its
        /// return value replaces the response.
        /// </summary>
        private readonly IList<Func<GenericHttpRequest, Response, Uri, Task<Response>>> _responseHandlers;
        /// <summary>
        /// Maps a local prefix to a proxy destination. HandleGenericHttpRequest compares the keys
        /// against the request's Authority, and DefaultReverseProxyRequestHandler replaces each key
        /// inside the absolute URI with its destination. In HttpListener mode the keys are also
        /// registered as listener prefixes.
        /// </summary>
        private readonly IDictionary<string, string> _reverseProxyMap;
        protected readonly HttpClient _httpClient;
        protected readonly ISwiftReverseProxy _swiftReverseProxy;
        protected readonly HttpClient _SGHttpClient;
        protected readonly IMediaTypeDataStore _mediaTypeDataStore;
        private readonly IEnumerable<string> _requestBlackList;
        private readonly IEnumerable<string> _requestWarningList;
        private readonly Uri _webserverURI;
        private readonly IDictionary<string, bool> _disabledMediaAssetProviders;
        private readonly IRequestListenerConfiguration _requestListenerConfiguration;
        /// <summary>
        /// Stays null while the ISwiftReverseProxy server is in use; otherwise it is created once
        /// and reused across Start and Stop.
        /// </summary>
        private HttpListener _httpListener;
        /// <summary>
        /// Fixed in the constructor; Start, Stop, AddReverseProxy and Dispose all use this flag to
        /// choose between the two servers.
        /// </summary>
        private bool UseSwiftLocalWebServer = true;

        ///<summary>
        /// Initializes a new instance of the <see cref="RequestListener"/> class.
        ///</summary>
        ///<param name="requestListenerConfiguration"> The configuration object to use to initialize the request listener with.</param>
        public RequestListener(IRequestListenerConfiguration requestListenerConfiguration, IMediaTypeDataStore mediaTypeDataStore, ISwiftReverseProxy swiftReverseProxy, IDeviceInfo deviceInfo)
        {
            if (requestListenerConfiguration == null)
            {
                throw new ArgumentNullException(nameof(requestListenerConfiguration));
            }
            _requestListenerConfiguration = requestListenerConfiguration;
            _requestBlackList = requestListenerConfiguration.RequestBlackList;
            _requestWarningList = requestListenerConfiguration.RequestWarningList;
            _webserverURI = requestListenerConfiguration.LocalAssetServer;
            _disabledMediaAssetProviders = requestListenerConfiguration.DisabledMediaAssetProviders;
            _mediaTypeDataStore = mediaTypeDataStore ?? throw new ArgumentNullException(nameof(mediaTypeDataStore));
            if (!HttpListener.IsSupported)
            {
                throw new NotSupportedException("Needs Windows XP SP2, Server 2003 or later.");
            }
            _httpClient = new HttpClient();
            _responseHandlers = new List<Func<GenericHttpRequest, Response, Uri, Task<Response>>>();
            _reverseProxyMap = new Dictionary<string, string>();
            _swiftReverseProxy = swiftReverseProxy;
            ODRLogger.log("Initialized Local Casino Game Web Server");
            // VersionString must parse as a System.Version, such as 17.2 or 17.0.1, or this
            // constructor throws.
            var productVersionString = new Version(deviceInfo.VersionString);
            // The native server is chosen only when the feature flag is on and the version is at
            // least 17.0; for example, 16.4 compares lower and selects HttpListener.
            UseSwiftLocalWebServer = Native.Utilities.Features.FeatureManager.IsCasinoSwiftLocalWebServerEnabled() && productVersionString.CompareTo(new Version("17.0")) >= 0;
            // The reverse proxy map is still empty here, so the listener starts with only the
            // LocalAssetServer prefix; AddReverseProxy adds later prefixes.
            instantiateHttpListener(requestListenerConfiguration);
        }

        /// <summary>
        /// Creates the HttpListener only in HttpListener mode and only when none exists, so
        /// repeated calls from Start reuse the same instance and its prefixes. The address is read
        /// from the configuration again, and AbsoluteUri of a root URI ends with the slash that
        /// HttpListener prefixes require.
        /// </summary>
        private void instantiateHttpListener (IRequestListenerConfiguration requestListenerConfiguration)
        {
            if(!UseSwiftLocalWebServer && _httpListener == null){
                _httpListener = new HttpListener();
                _httpListener.Prefixes.Add(requestListenerConfiguration.LocalAssetServer.AbsoluteUri);
                foreach (KeyValuePair<string, string> reverseProxy in _reverseProxyMap)
                {
                    _httpListener.Prefixes.Add(reverseProxy.Key);
                }
            }
        }
        ///<summary>
        /// Adds the response handler.
        ///</summary>
        ///<param name="responseHandler"> Response handler.</param>
        public void AddResponseHandler(Func<GenericHttpRequest, Response, Uri, Task<Response>> responseHandler)
        {
            // A handler added later runs after the earlier ones, so it sees what they returned and
            // can override it.
            _responseHandlers.Add(responseHandler);
        }

        ///<summary>
        /// Adds a reverse proxy to the webserver to reroute local requests (including static file server such as Amazon S3) to views hosted by the game provider
        ///</summary>
        ///<param name="localhostPrefix">The starting part of a webserver</param>
        ///<param name="proxyDestination"> The hosted webserver to route localhostprefix calls to </param>
        public void AddReverseProxy(string localhostPrefix, string proxyDestination)
        {
            // In HttpListener mode the prefix must also be registered so the listener accepts it;
            // this uses the listener created in the constructor. Dictionary.Add throws
            // ArgumentException if the same prefix is added twice.
            if (!UseSwiftLocalWebServer)
            {
                _httpListener.Prefixes.Add(localhostPrefix);
            }
            _reverseProxyMap.Add(localhostPrefix, proxyDestination);
        }
		

        ///<summary>
        ///Starts listening for requests.
        ///</summary>
        ///<param name="resourceRespondable">Responder providing local resources.</param>
        ///<param name="resourceManagedGame">Resource managed game.</param>
        public void Start(IRespondable resourceRespondable, IResourceManagedGame resourceManagedGame)
        {
            if (resourceManagedGame == null)
            {
                throw new ArgumentNullException(nameof(resourceManagedGame));
            }
            if (resourceRespondable == null)
            {
                throw new ArgumentNullException(nameof(resourceRespondable));
            }
            // A running listener is stopped first so its old accept loop ends before a new one
            // starts with the new responder and game.
            if (!UseSwiftLocalWebServer && (_httpListener != null && _httpListener.IsListening))
            {
                _httpListener.Stop();
            }

            // Native server mode: any leftover HttpListener is stopped and dropped. The native
            // server is then created on the LocalAssetServer port, with a callback into
            // HandleGenericHttpRequest bound to this responder and game.
            if (UseSwiftLocalWebServer)
            {
                if (_httpListener != null)
                {
                    _httpListener.Stop();
                    _httpListener = null;
                }
                _swiftReverseProxy.CreateGameWebServerInstance(_webserverURI.Port, async (genericHttpRequest) => await HandleGenericHttpRequest(genericHttpRequest, resourceManagedGame, resourceRespondable));
                _swiftReverseProxy.Connect();
                return;
            }
            // HttpListener mode disconnects the native server before it starts the listener.
            _swiftReverseProxy.Disconnect();
            instantiateHttpListener(_requestListenerConfiguration);
            _httpListener.Start();
            // The accept loop runs on a pool thread. GetContext blocks until the next request
            // arrives, and each context is handed to its own pool work item, so a slow request
            // does not hold up accepting. When the listener is stopped, GetContext throws and the
            // catch logs the exception, which ends the loop.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    while (_httpListener.IsListening)
                    {
                        ThreadPool.QueueUserWorkItem(async c => await HandleHttpListenerRequest(c as HttpListenerContext, resourceManagedGame, resourceRespondable), _httpListener.GetContext());
                    }
                }
                catch (Exception ex)
                {
                    ODRLogger.logError("[RESOURCE MANAGER] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (Start) " + ex.Message);
                }
            });
        }

        /// <summary>
        /// Builds the response for one request from either server. The order is: the trailing-slash
        /// redirect; otherwise the authority proxy, the rgs proxy for matching hosts or the default
        /// handler; then every custom handler; then the 404 fallback or the status override. The
        /// result is never null.
        /// </summary>
        public async Task<Response> HandleGenericHttpRequest(GenericHttpRequest genericHttpRequest, IResourceManagedGame resourceManagedGame, IRespondable resourceRespondable)
        {
            Response response = null;
            // A URL with this games path fragment, a path not ending in '/' and a query string
            // gets a 302 to the same URL with '/' put before '?'. For example, games/abc?x=1
            // becomes games/abc/?x=1. Replace changes every '?' in the URL, and custom handlers do
            // not run on this branch.
            if (genericHttpRequest.Url.AbsoluteUri.Contains("ezugi/games/") && !genericHttpRequest.Url.AbsolutePath.EndsWith("/") && genericHttpRequest.Url.Query.Length > 0)
            {
                //ezugi path missing trailing "/", redirect to a proper url
                var ezHeaders = new Dictionary<string, string> {
                    { "Access-Control-Allow-Origin", "*" },
                    { "Location", genericHttpRequest.Url.AbsoluteUri.Replace("?", "/?") }
                };
                response = new Response(Array.Empty<byte>(), null, ezHeaders);
                response.StatusCode = HttpStatusCode.Found;
            }
            else
            {
                // Only an exact match on the request's Authority (host and port, such as
                // localhost:8080) selects a mapped proxy.
                if (_reverseProxyMap.ContainsKey(genericHttpRequest.Url.Authority))
                {
                    response = await DefaultReverseProxyRequestHandler(genericHttpRequest, genericHttpRequest.Url.Authority, _reverseProxyMap[genericHttpRequest.Url.Authority]);
                }
                else if (resourceManagedGame.RemoteAssetPath.Authority.Contains(".mirilor") && genericHttpRequest.Url.AbsoluteUri.Contains("/rgs/game"))
                {
                    response = await DefaultReverseProxyRequestHandler(genericHttpRequest, _webserverURI.Authority, resourceManagedGame.RemoteAssetPath.Authority);
                }
                else
                {
                    response = await DefaultRequestHandler(genericHttpRequest, resourceRespondable, resourceManagedGame);
                }
                // Handlers run even when the default handling returned null, so a handler can
                // supply an answer for a miss.
                foreach (var responseHandler in _responseHandlers)
                {
                    ODRLogger.log("[RESOURCE MANAGER] Custom Response Handler Invoked");
                    response = await responseHandler(genericHttpRequest, response, resourceManagedGame.RemoteAssetPath);
                }
                // A response still null after all handlers becomes a 404 text/html message that
                // names the requested URL.
                if (response == null)
                {
                    response = new Response(Encoding.UTF8.GetBytes("Launch Error requesting: " + genericHttpRequest.Url.AbsoluteUri), "text/html", new Dictionary<string, string>(), HttpStatusCode.NotFound);
                } else if (!genericHttpRequest.Url.AbsoluteUri.Contains("/rgs/game"))
                {
                    response.StatusCode = HttpStatusCode.OK;
                }
            }
            return response;
        }

        /// <summary>
        /// Adapts an HttpListenerContext to HandleGenericHttpRequest and writes the result back in
        /// this order: status, headers, content type, length, then body. HttpListener sends the
        /// headers once the body write begins, so the order matters.
        /// </summary>
        public async Task HandleHttpListenerRequest(HttpListenerContext context, IResourceManagedGame resourceManagedGame,IRespondable resourceRespondable)
        {
            try
            {
                Response response;
                var contentBytes = new byte[0];
                // Building the GenericHttpRequest reads the whole request body at this point.
                response = await HandleGenericHttpRequest(new GenericHttpRequest(context.Request), resourceManagedGame, resourceRespondable);
                context.Response.StatusCode = (int)response.StatusCode;
                contentBytes = response.Content;
                foreach (var header in response.Headers)
                {
                    // DefaultReverseProxyRequestHandler joins Set-Cookie values with a newline,
                    // and splitting on it restores each cookie; for example, a=1 newline b=2
                    // becomes two header lines.
                    if (header.Key == "Set-Cookie")
                    {
                        // Cookies cannot share a header, so each goes on its own Set-Cookie line.
                        foreach (var cookie in header.Value.Split('\n'))
                        {
                            context.Response.AppendHeader(header.Key, cookie);
                        }
                        continue;
                    }
                    context.Response.AddHeader(header.Key, header.Value);
                }
                // Without a media type, ContentType is left unset instead of being set to an empty
                // value.
                if (!string.IsNullOrWhiteSpace(response.MediaType))
                {
                    context.Response.ContentType = response.MediaType;
                }
                // Setting the length before writing sends the body with a fixed length instead of
                // in chunks.
                context.Response.ContentLength64 = contentBytes.Length;
                context.Response.OutputStream.Write(contentBytes, 0, contentBytes.Length);
            }
            catch (Exception ex)
            {
                ODRLogger.logError("[RESOURCE MANAGER] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (Start) " + ex.Message);
                // Setting the status throws InvalidOperationException once the headers have gone
                // out, for example after a failed body write. That case is ignored and the partial
                // response stands.
                try
                {
                    context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                }
                catch (InvalidOperationException)
                {
                }
            }
            finally
            {
                // Closing the output stream completes the response, and this runs after both
                // success and failure.
                context.Response.OutputStream.Flush();
                context.Response.OutputStream.Close();
            }
        }
        

        ///<summary>
        /// Calls to HttpListener.Stop, suspending the request listener.
        ///</summary>
        public void Stop()
        {
            // Disconnect is called in both modes, so Stop also ends a native server session.
            _swiftReverseProxy.Disconnect();
            // The listener is stopped but not closed, so a later Start can start it again.
            if (!UseSwiftLocalWebServer && _httpListener != null)
            {
                _httpListener.Stop();
            }
        }
        ///<summary>
        /// If the uri path contains any of the files in RequestBlackList it will throw as per Apple QA1910
        ///</summary>
        ///<param name="requestUri"> Uri to test.</param>
        private void AppleComplianceCheck(Uri requestUri)
        {
            // Only the path is checked, not the query. For example, /main.js?x=1 is blocked
            // because its AbsolutePath /main.js ends with .js, and the comparison ignores case.
            var uriPath = requestUri.AbsolutePath;
            foreach (var entry in _requestBlackList)
            {
                if (uriPath.EndsWith(entry, StringComparison.OrdinalIgnoreCase))
                {
                    ODRLogger.logError("[RESOURCE MANAGER] ERROR: BLOCKED ATTEMPT TO FETCH NON-APPLE-COMPLIANT FILE (" + uriPath + ")");
                    // Callers catch HttpRequestException, so a blocked URL is handled like a
                    // failed fetch.
                    throw new HttpRequestException("[RESOURCE MANAGER] ERROR: ATTEMPTED TO FETCH NON-COMPLIANT FILE (" + uriPath + ")");
                }
            }
            // Warnings only log. With the default entry '/', every path ending in a slash, such as
            // a folder URL, is reported.
            foreach (var entry in _requestWarningList)
            {
                if (uriPath.EndsWith(entry, StringComparison.OrdinalIgnoreCase))
                {
                    ODRLogger.logError("[RESOURCE MANAGER] WARNING: FETCHING POTENTIALLY NON-APPLE-COMPLIANT FILE (" + uriPath + "). VERIFY THAT THIS REQUEST RETURNED JSON AND NOT AND INDEX FILE  (HTML, JS OR CSS).");
                }
            }
        }

        /// <summary>
        /// Media asset fetches are skipped only when the feature flag is on and the game's provider
        /// is a key in the disabled map. The map's bool value is not read, and a provider missing
        /// from the map is always fetched.
        /// </summary>
        private bool ShouldFetchMediaAssets(IResourceManagedGame resourceManagedGame)
        {
            return !(Native.Utilities.Features.FeatureManager.IsCasinoODRIgnoreMediaAssetS3Enabled() && _disabledMediaAssetProviders.ContainsKey(resourceManagedGame.Provider));
        }
        

        ///<summary>
        /// Default request handler, providing a responder then a remote webserver to access resources
        ///</summary>
        ///<returns>The request handler.</returns>
        ///<param name="incomingRequest">Incoming request.</param>
        ///<param name="resourceRespondable">Resource responder.</param>
        ///<param name="resourceManagedGame">Resource managed game.</param>
        protected virtual async Task<Response> DefaultRequestHandler(GenericHttpRequest incomingRequest, IRespondable resourceRespondable, IResourceManagedGame resourceManagedGame)
        {
            // Every answer from this handler allows any origin.
            var headers = new Dictionary<string, string> { { "Access-Control-Allow-Origin", "*" } };
            var originalRequestUri = incomingRequest.Url;
            HttpResponseMessage responseMessage;
            // First source: the local responder, without the debug-archive path. Its content is
            // read fully and the message is disposed before this returns.
            if (resourceRespondable.TryGetResponse(originalRequestUri, resourceManagedGame, out responseMessage, false))
            {
                ODRLogger.log(string.Format("[RESOURCE MANAGER] SUCCESS: LOADING FROM LOCALHOST ({0})", originalRequestUri));
                Response response;
                var content = await responseMessage.Content.ReadAsByteArrayAsync();
                string mediaType;
                // The media type comes from the request URL. When it is unknown, null leaves the
                // content type unset when the response is written.
                if (_mediaTypeDataStore.TryGetMediaType(incomingRequest.Url, out mediaType))
                {
                    response = new Response(content, mediaType, headers);
                }
                else
                {
                    response = new Response(content, null, headers);
                }
                responseMessage.Dispose();
                return response;
            }
            else
            {
                ODRLogger.log(string.Format("[RESOURCE MANAGER] FAILURE: LOADING FROM LOCALHOST ({0})", originalRequestUri));
            }
            try
            {
                // Second source: the media assets host, unless there is none or it is disabled for
                // this provider. A failure here only logs and falls through to the remote asset
                // host.
                if (resourceManagedGame.MediaAssetsPath != null && ShouldFetchMediaAssets(resourceManagedGame))
                {
                    string _mediaType;
                    if (!_mediaTypeDataStore.TryGetMediaType(incomingRequest.Url, out _mediaType))
                    {
                        // An unknown media type defaults to JSON, which is used both for the
                        // forwarded body and for the response's content type.
                        _mediaType = "application/json";
                    }
                    var mediaAssetsRequest = new HttpRequestMessage
                    {
                        Method = new HttpMethod(incomingRequest.HttpMethod),
                        RequestUri = GetRgsUri(incomingRequest.Url, resourceManagedGame.MediaAssetsPath),
                        Content = new StringContent(incomingRequest.Body, Encoding.UTF8, _mediaType)
                    };
                    // Copies the request headers, with Host pointed at the media assets host;
                    // GetRgsUri above moves the request path onto that host.
                    SynchronizeHeaders(incomingRequest, mediaAssetsRequest, resourceManagedGame.MediaAssetsPath);
                    try
                    {
                        ODRLogger.log(string.Format("[RESOURCE MANAGER] ATTEMPTING TO LOAD FROM MEDIA ASSETS REMOTE: ({0})", mediaAssetsRequest.RequestUri));
                        AppleComplianceCheck(mediaAssetsRequest.RequestUri);
                        // The body is buffered fully first. EnsureSuccessStatusCode then turns a
                        // non-2xx status into HttpRequestException, which the catch below handles.
                        responseMessage = await _httpClient.SendAsync(mediaAssetsRequest, HttpCompletionOption.ResponseContentRead).ConfigureAwait(false);
                        responseMessage.EnsureSuccessStatusCode();
                        ODRLogger.log(string.Format("[RESOURCE MANAGER] SUCCESS: LOADING FROM MEDIA ASSETS REMOTE ({0})", mediaAssetsRequest.RequestUri));
                        return new Response(await responseMessage.Content.ReadAsByteArrayAsync(), _mediaType, headers);
                    }
                    catch (HttpRequestException ex)
                    {
                        ODRLogger.logError(string.Format("[RESOURCE MANAGER] FAILURE: LOADING FROM MEDIA ASSETS REMOTE ({0}) -> {1}", mediaAssetsRequest.RequestUri, ex.Message));
                    }
                    finally
                    {
                        mediaAssetsRequest.Dispose();
                    }
                }
                else
                {
                    ODRLogger.log("[RESOURCE MANAGER] FAILURE: NO MEDIA ASSETS REMOTE URL FOUND");
                }
                // Third source: the game's remote asset host, with the request body always
                // labelled application/json.
                if (resourceManagedGame.RemoteAssetPath != null)
                {
                    var requestMessage = new HttpRequestMessage
                    {
                        Method = new HttpMethod(incomingRequest.HttpMethod),
                        RequestUri = GetRgsUri(originalRequestUri, resourceManagedGame.RemoteAssetPath),
                        Content = new StringContent(incomingRequest.Body, Encoding.UTF8, "application/json")
                    };

                    SynchronizeHeaders(incomingRequest, requestMessage, resourceManagedGame.RemoteAssetPath);
                    try
                    {
                        AppleComplianceCheck(requestMessage.RequestUri);
                        responseMessage = await _httpClient.SendAsync(requestMessage, HttpCompletionOption.ResponseContentRead).ConfigureAwait(false);
                        responseMessage.EnsureSuccessStatusCode();
                        ODRLogger.log(string.Format("[RESOURCE MANAGER] SUCCESS: LOADING FROM REMOTE ({0})", requestMessage.RequestUri));
                        // Remote responses carry no media type, so the listener leaves ContentType
                        // unset.
                        return new Response(await responseMessage.Content.ReadAsByteArrayAsync(), null, headers);
                    }
                    catch (HttpRequestException ex)
                    {
                        ODRLogger.logError(string.Format("[RESOURCE MANAGER] ERROR: LOADING FROM REMOTE ({0}) -> {1}", requestMessage.RequestUri, ex.Message));
                        HttpResponseMessage responseMessageLocal;
                        // Last resort after a remote failure: the local responder again, this time
                        // searching the full debug archive when the game has one. Returning null
                        // sends HandleGenericHttpRequest to its 404 unless a custom handler fills
                        // the gap.
                        if (resourceRespondable.TryGetResponse(originalRequestUri, resourceManagedGame, out responseMessageLocal, resourceManagedGame.FullArchiveDebugPath != null))
                        {
                            Response responseloc;
                            var content = await responseMessageLocal.Content.ReadAsByteArrayAsync();
                            string mediaType;
                            
                            if (_mediaTypeDataStore.TryGetMediaType(incomingRequest.Url, out mediaType))
                            {
                                responseloc = new Response(content, mediaType, headers);
                            }
                            else
                            {
                                responseloc = new Response(content, null, headers);
                            }

                            responseMessageLocal.Dispose();
                            return responseloc;
                        }
                        return null;
                    }
                    finally
                    {
                        requestMessage.Dispose();
                    }
                }
                else
                {
                    ODRLogger.log("[RESOURCE MANAGER] FAILURE: NO REMOTE URL FOUND");
                }
            }
            catch (Exception ex)
            {
                // Any other exception, such as a cancelled or timed-out send, skips the local
                // debug fallback and yields null.
                ODRLogger.logError("[RESOURCE MANAGER] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (DefaultRequestHandler) " + ex.Message);
                return null;
            }
            return null;
        }

        /// <summary>
        /// Forwards a request to a proxy destination and passes back the upstream body, headers and
        /// status, or null if building the header map or the send throws. The URL is rewritten by
        /// plain string replacement of every occurrence of the prefix and then forced to https. For
        /// example, an http URL with authority localhost:8080 and path /rgs/game, mapped to
        /// destination D, becomes an https URL on D with the same path and query.
        /// </summary>
        private async Task<Response> DefaultReverseProxyRequestHandler(GenericHttpRequest incomingRequest, string localhostPrefix, string proxyDestination)
        {
            string proxyUrl = incomingRequest.Url.AbsoluteUri.Replace(localhostPrefix, proxyDestination);
            if (proxyUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                proxyUrl = "https://" + proxyUrl.Substring("http://".Length);
            }

            HttpRequestMessage forwardedRequest;
            try
            {
                var ContentType = incomingRequest.ContentType;
                // Parameters after ';' are dropped, so application/json; charset=utf-8 becomes
                // application/json, because StringContent takes a bare media type and adds its own
                // charset.
                if (ContentType != null && ContentType.Contains(";"))
                {
                    ContentType = incomingRequest.ContentType.Substring(0, incomingRequest.ContentType.IndexOf(';'));
                }
                forwardedRequest = new HttpRequestMessage
                {
                    Method = new HttpMethod(incomingRequest.HttpMethod),
                    RequestUri = new Uri(proxyUrl),
                    Content = new StringContent(incomingRequest.Body, Encoding.UTF8, ContentType)
                };
            }
            catch (Exception ex)
            {
                // If the body content still cannot be built, the request is rebuilt with
                // StringContent's default media type and the error is logged.
                forwardedRequest = new HttpRequestMessage
                {
                    Method = new HttpMethod(incomingRequest.HttpMethod),
                    RequestUri = new Uri(proxyUrl),
                    Content = new StringContent(incomingRequest.Body, Encoding.UTF8, (string)null)
                };
                ODRLogger.logError(string.Format("[RESOURCE MANAGER] ERROR: REQUEST STILL CREATED WITHOUT CONTENT TYPE ({0}) -> {1}", forwardedRequest.RequestUri, ex.Message));
            }

            foreach (var key in incomingRequest.Headers.AllKeys)
            {
                var values = incomingRequest.Headers.GetValues(key);
                if (values.Length >= 1)
                {
                    //IIS String.format bug
                    var rawValue = string.Join(",", values);
                    // Multiple values of one header are joined with commas into a single value,
                    // and Origin is not forwarded at all.
                    if (key != "Origin")
                    {
                        //Host headers needs to be replaced with proxyDestination to pass on target server
                        if (key == "Host")
                        {
                            rawValue = proxyDestination;
                        }
                        if (key == "Cookie") //Cookies are generated with creds for getting userDetails (Requires cookies from native app )
                        {
                            if (proxyDestination.Contains("mirilor") || proxyDestination.Contains("zalmerexcasino"))
                            {
                                rawValue += "; " + NativeApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().NativeCasinoGameLaunchCookies; //if the cookies are not present in the request , cookies in Native are added as it is to the request
                            }
                        }
                        // TryAddWithoutValidation returns false for content headers such as
                        // Content-Type, so they are not copied here; the body's type comes from
                        // the StringContent above.
                        forwardedRequest.Headers.TryAddWithoutValidation(key, rawValue);
                    }
                }
            }
            
            try
            {
                AppleComplianceCheck(forwardedRequest.RequestUri);
                var response = await _httpClient.SendAsync(forwardedRequest, HttpCompletionOption.ResponseContentRead).ConfigureAwait(false);
                // The body is read before the status check, so a non-success answer is logged but
                // still returned with its own status code.
                var content = await response.Content.ReadAsByteArrayAsync();
                try
                {
                    response.EnsureSuccessStatusCode();
                    ODRLogger.log(string.Format("[RESOURCE MANAGER] SUCCESS: {0}", forwardedRequest.RequestUri));
                }
                catch (HttpRequestException ex)
                {
                    ODRLogger.logError(string.Format("[RESOURCE MANAGER] ERROR: ({0}) -> {1}", forwardedRequest.RequestUri, ex.Message));
                }


                //IIS strings.format fix
                Dictionary<string, string> headerCollection = new Dictionary<string, string>();
                foreach (var responseHeader in response.Headers)
                {
                    string value = "";
                    foreach (var val in responseHeader.Value)
                    {
                        // Values of one header are joined: Set-Cookie values with a newline, which
                        // HandleHttpListenerRequest splits again, and other headers with '; '.
                        // Only response.Headers is copied, so content headers such as Content-Type
                        // are not included and the Response has no media type.
                        value = (value == "" ? val : value + (responseHeader.Key == "Set-Cookie" ? "\n" : "; ") + val);
                    }
                   
                    headerCollection.Add(responseHeader.Key, value);
                }
                //IIS header fix done

                response.Headers.TryAddWithoutValidation("Host", proxyDestination); //Header will be overwritten in context with request URL
                return new Response(content, null, headerCollection, response.StatusCode);
            }
            catch (Exception ex)
            {
                ODRLogger.logError("[RESOURCE MANAGER] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (DefaultReverseProxyRequestHandler) " + ex.Message);
                return null;
            }
            finally
            {
                forwardedRequest.Dispose();
            }
        }

        /// <summary>
        /// Moves a local request path onto a target URL and keeps the query. With target path
        /// /game/, the request path /game/img/a.png loses every /game/ occurrence and becomes
        /// img/a.png, which is appended to the target. With target path /, only the leading slash
        /// is dropped, so /img/a.png becomes img/a.png.
        /// </summary>
        public static Uri GetRgsUri(Uri uri, Uri targetUri)
        {
            string path = "";
            if (targetUri.LocalPath != "/")
            {
                path = uri.LocalPath.Replace(targetUri.LocalPath, "");
            }
            else if (uri.LocalPath.Length > 0)
            {
                path = uri.LocalPath.Substring(1);
            }
            var uriBuilder = new UriBuilder(targetUri + path);
            // The query comes from the incoming request.
            uriBuilder.Query = uri.Query;
            return uriBuilder.Uri;
        }

        /// <summary>
        /// Copies every incoming header into an outgoing request, joining multiple values with
        /// commas. Unlike the reverse-proxy copy, this keeps Origin and sets Host to the target's
        /// host name without its port. TryAddWithoutValidation skips headers the request message
        /// refuses, such as Content-Type, without raising an error.
        /// </summary>
        public static void SynchronizeHeaders(GenericHttpRequest fromRequest, HttpRequestMessage toRequest, Uri targetUri)
        {
            foreach (var key in fromRequest.Headers.AllKeys)
            {
                var values = fromRequest.Headers.GetValues(key);
                if (values.Length >= 1)
                {
                    //IIS String.format bug
                    var rawValue = string.Join(",", values);

                    //Host headers needs to be replaced with target server Host name
                    if (key == "Host")
                    {
                        rawValue = targetUri.Host;
                    }
                    //Cookies are generated with creds from RGS to properly load assets providers require user to be logged into their .com
                    if (key == "Cookie")
                    {
                        if (targetUri.Authority.Contains("mirilor") || targetUri.Authority.Contains("zalmerexcasino"))
                        {
                            //If the cookies are not present in the request (original), cookies from the native app are appended onto the request cookies
                            rawValue += "; " + NativeApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().NativeCasinoGameLaunchCookies;
                        }
                    }
                    toRequest.Headers.TryAddWithoutValidation(key, rawValue);
                    
                }
            }
        }

        /// <summary>
        /// Reads the full body as text in the request's declared encoding. A request with no entity
        /// body gives an empty string, which is forwarded as an empty body.
        /// </summary>
        private static string ReadBody(HttpListenerRequest request)
        {
            if (request.HasEntityBody == false)
            {
                return string.Empty;
            }
            var inputStream = request.InputStream;
            var encoding = request.ContentEncoding;
            var reader = new StreamReader(inputStream, encoding);
            var body = reader.ReadToEnd();
            inputStream.Close();
            reader.Close();
            reader.Dispose();
            inputStream.Dispose();
            return body;
        }

        /// <summary>
        /// Stops and closes the listener in HttpListener mode and disposes the shared HttpClient,
        /// after which the forwarding methods can no longer send.
        /// </summary>
        public void Dispose()
        {
            if (!UseSwiftLocalWebServer && _httpListener != null)
            {
                _httpListener.Stop();
                _httpListener.Close();
            }
            _httpClient.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A request shape that works with either server, so the HttpListener path and the
        /// ISwiftReverseProxy callback both feed HandleGenericHttpRequest.
        /// </summary>
        public class GenericHttpRequest
        {
            public Uri Url;
            public string HttpMethod;
            public System.Collections.Specialized.NameValueCollection Headers;
            public string ContentType;
            public string Body;

            public GenericHttpRequest(Uri url, string httpMethod, System.Collections.Specialized.NameValueCollection headers, string contentType, string body)
            {
                Url = url;
                HttpMethod = httpMethod;
                Headers = headers;
                ContentType = contentType;
                Body = body;
            }

            /// <summary>
            /// Reads the body eagerly through ReadBody, which uses up the request's input stream.
            /// </summary>
            public GenericHttpRequest(HttpListenerRequest httpListenerRequest) : this(
            httpListenerRequest.Url,
            httpListenerRequest.HttpMethod,
            httpListenerRequest.Headers,
            httpListenerRequest.ContentType,
            ReadBody(httpListenerRequest))
            { }
        }
    }

    /// <summary>
    /// Default settings. Each property builds a new value on every read, so LocalAssetServer
    /// follows the port-switch feature flag at the moment it is read, while the copies cached in
    /// the RequestListener constructor stay as they were.
    /// </summary>
    public class RequestListenerConfiguration : IRequestListenerConfiguration
    {
        public Uri LocalAssetServer
        {
            get
            {
                if (Native.Utilities.Features.FeatureManager.IsCasinoODRPortSwitchEnabled())
                {
                    return new Uri("http://localhost:17175/");
                }
                else
                {
                    return new Uri("http://localhost:8080/");

                }
            }
        }
        /// <summary>
        /// AppleComplianceCheck matches these entries as path suffixes, ignoring case.
        /// </summary>
        public IEnumerable<string> RequestBlackList => new List<string>() { ".js", ".css", ".htm", ".html", ".xhtml" };
        public IEnumerable<string> RequestWarningList => new List<string>() { "/" };
        /// <summary>
        /// ShouldFetchMediaAssets checks only the keys; the true values are never read.
        /// </summary>
        public IDictionary<string, bool> DisabledMediaAssetProviders => new Dictionary<string, bool> { {"MiriLor", true}, { "MiriLor2", true}, { "MiriLorLiveDealer", true} };
    }
}
