/*
 * Runs a local HTTP server for one asset type. Each request is answered from a local asset
 * package, a remote server or a configured proxy target. The Add methods fill routing tables:
 * redirects rewrite the request path, reverse proxies forward the request elsewhere, and
 * incorrect-path entries patch URL segments. Start runs a background accept loop that hands every
 * request to the thread pool. There, redirects apply first, then one proxy or
 * DefaultRequestHandler branch runs, then registered response handlers may replace the result
 * before it is written. Stop halts listening so Start can resume; Dispose closes the listener and
 * HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using ALVITIA.Poker.Exceptions;
using ALVITIA.Poker.Extensions;
using ALVITIA.Poker.LocalLaunch.Logging;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using HttpMethod = System.Net.Http.HttpMethod;

namespace ALVITIA.Poker.LocalLaunch.LocalWebServer
{
    public class PokerRequestListener : IPokerRequestListener, IDisposable
    {
        /// <summary>
        /// Run in registration order after the built-in routing; each one receives the response
        /// returned by the previous one, which may be null, and its result replaces it.
        /// </summary>
        readonly IList<Func<PokerRequest, PokerResponse, Uri, Task<PokerResponse>>> _responseHandlers;
        /// <summary>
        /// Keys of _reverseProxyMap that match by substring of the full request URL rather than by
        /// exact path.
        /// </summary>
        readonly IList<string> _reverseProxyWildcards;
        /// <summary>
        /// Exact request path to proxy destination authority, the text that replaces the local host
        /// and port in the URL.
        /// </summary>
        private readonly IDictionary<string, string> _reverseProxyMap;
        /// <summary>
        /// URL substring that triggers a fix, mapped to the segment to find and the segment that
        /// replaces it.
        /// </summary>
        private readonly IDictionary<string, KeyValuePair<string, string>> _incorrectPathMap;
        readonly IList<string> _redirectWildcards;
        private readonly IDictionary<string, string> _redirectMap;
        /// <summary>
        /// SSL flags for both routing tables; redirect entries use a "redirect:" prefix on the key
        /// so one path can hold a proxy flag and a redirect flag at once.
        /// </summary>
        private readonly IDictionary<string, bool> _useSSLMap = new Dictionary<string, bool>();
        protected readonly HttpClient _httpClient;
        protected readonly IMediaTypeDataStore _mediaTypeDataStore;

        /// <summary>
        /// Path suffixes that make AppleComplianceCheck throw before a remote request is sent.
        /// </summary>
        readonly IEnumerable<string> _requestBlackList;

        /// <summary>
        /// Path suffixes that only log a warning in AppleComplianceCheck.
        /// </summary>
        readonly IEnumerable<string> _requestWarningList;

        /// <summary>
        /// Local server address; its authority is the text swapped out when a request is forwarded
        /// in the ".mirilor" branch of Start.
        /// </summary>
        readonly Uri _webserverURI;
        private HttpListener _httpListener;

        public PokerAssetType AssetType { get; }

        /// <summary>
        /// Needs a non-null configuration and media type store; the listener is created here but
        /// does not listen until Start.
        /// </summary>
        public PokerRequestListener(IPokerRequestListenerConfiguration requestListenerConfiguration, IMediaTypeDataStore mediaTypeDataStore, PokerAssetType assetType)
        {
            if (requestListenerConfiguration == null)
                throw new ArgumentNullException(nameof(requestListenerConfiguration));

            _requestBlackList = requestListenerConfiguration.RequestBlackList;
            _requestWarningList = requestListenerConfiguration.RequestWarningList;
            _webserverURI = requestListenerConfiguration.LocalAssetServer;
            AssetType = assetType;
            _mediaTypeDataStore = mediaTypeDataStore ??
                                  throw new ArgumentNullException(nameof(mediaTypeDataStore));

            if (!HttpListener.IsSupported)
            {
                throw new NotSupportedException("Needs Windows XP SP2, Server 2003 or later.");
            }

            _httpClient = new HttpClient();
            _httpListener = new HttpListener();
            // AbsoluteUri of a host-and-port Uri ends with "/", so the prefix covers every path on
            // that port.
            _httpListener.Prefixes.Add(requestListenerConfiguration.LocalAssetServer.AbsoluteUri);
            _responseHandlers = new List<Func<PokerRequest, PokerResponse, Uri, Task<PokerResponse>>>();
            _reverseProxyWildcards = new List<string>();
            _reverseProxyMap = new Dictionary<string, string>();
            _incorrectPathMap = new Dictionary<string, KeyValuePair<string, string>>();
            _redirectWildcards = new List<string>();
            _redirectMap = new Dictionary<string, string>();
        }

        /// <summary>
        /// Appends a handler to the chain run on every request after the built-in response is made.
        /// </summary>
        public void AddResponseHandler(Func<PokerRequest, PokerResponse, Uri, Task<PokerResponse>> responseHandler)
        {
            _responseHandlers.Add(responseHandler);
        }

        /// <summary>
        /// Registers a forward for a path. The first registration of a path wins, and later calls
        /// for it change neither its destination nor its SSL or wildcard flags. With isWildcard the
        /// path matches any URL containing it.
        /// </summary>
        public void AddReverseProxy(string path, string proxyDestination, bool isWildcard = false, bool useSSL = true)
        {
            if (!_reverseProxyMap.ContainsKey(path))
            {
                _reverseProxyMap.Add(path, proxyDestination);
                _useSSLMap[path] = useSSL;
                if (isWildcard)
                {
                    _reverseProxyWildcards.Add(path);
                }
            }
        }

        /// <summary>
        /// Registers a segment fix for URLs containing path; later calls with the same path are
        /// ignored. Example: path "/slots/" with "/asset/" to "/assets/" turns
        /// ".../slots/asset/a.json" into ".../slots/assets/a.json".
        /// </summary>
        public void AddIncorrectPath(string path, string incorrectSegment, string replacementSegment)
        {
            if (!_incorrectPathMap.ContainsKey(path))
            {
                _incorrectPathMap.Add(
                    new KeyValuePair<string, KeyValuePair<string, string>>(key: path,
                        value: new KeyValuePair<string, string>(incorrectSegment, replacementSegment)));
            }
        }

        /// <summary>
        /// Registers a path rewrite; as with proxies the first registration wins, but SSL defaults
        /// to off here. The destination replaces the whole path, not just the matched part.
        /// </summary>
        public void AddRedirect(string path, string redirectDestination, bool isWildcard = false, bool useSSL = false)
        {
            if (!_redirectMap.ContainsKey(path))
            {
                _redirectMap.Add(path, redirectDestination);
                _useSSLMap["redirect:" + path] = useSSL;
                if (isWildcard)
                {
                    _redirectWildcards.Add(path);
                }
            }
        }

        /// <summary>
        /// False after Stop, since it reflects the listener's own state.
        /// </summary>
        public bool IsRunning => _httpListener.IsListening;

        /// <summary>
        /// Both arguments are required and are used for every request this call's accept loop
        /// takes.
        /// </summary>
        public void Start(IRespondable resourceRespondable, ILocalResource resource)
        {
            if (resource == null)
            {
                throw new ArgumentNullException(nameof(resource));
            }

            if (resourceRespondable == null)
            {
                throw new ArgumentNullException(nameof(resourceRespondable));
            }

            // Stopping first lets Start be called on a running listener; a blocked GetContext in
            // the earlier loop then throws and that loop ends through its catch.
            if (_httpListener.IsListening)
            {
                _httpListener.Stop();
            }

            PokerLocalLaunchLogger.SetUpInitialDebugLogs(this.AssetType);
            _httpListener.Start();
            // The accept loop runs on a pool thread so Start returns at once.
            ThreadPool.QueueUserWorkItem(o =>
            {
                try
                {
                    // Loops while listening; GetContext at the end of the call below blocks for
                    // the next request, and once Stop is called it throws, which the outer catch
                    // logs.
                    while (_httpListener.IsListening)
                    {
                        // The async lambda becomes a void-returning callback, so the loop does not
                        // wait for it and requests are served concurrently; any exception must be
                        // handled inside it, as the catch below does.
                        ThreadPool.QueueUserWorkItem(async (c) =>
                        {
                            HttpListenerContext context = c as HttpListenerContext;
                            try
                            {
                                byte[] responseBuffer = null;
                                PokerResponse response = null;


                                // Wraps the raw request; later steps may change its Url while the
                                // context keeps the original.
                                PokerRequest request = new PokerRequest(context?.Request);
                                if (MatchesWildcardRedirect(context))
                                {
                                    request = DefaultRedirectRequestHandler(request,
                                        _redirectMap[GetMatchingRedirectPath(context)], _useSSLMap["redirect:" + GetMatchingRedirectPath(context)]);
                                }
                                else if (_redirectMap.ContainsKey(request.Url.AbsolutePath))
                                {
                                    request =
                                        DefaultRedirectRequestHandler(request, _redirectMap[request.Url.AbsolutePath], _useSSLMap["redirect:" + request.Url.AbsolutePath]);
                                }

                                // Proxy matching uses the context's original URL, not the
                                // redirected one, yet the rewritten request is what gets
                                // forwarded; the local authority in it, such as "localhost:8080",
                                // is replaced by the destination.
                                if (MatchesWildcardReverseProxy(context))
                                {
                                    response = await DefaultReverseProxyRequestHandler(request, localhostPrefix: context.Request.Url.Authority,
                                        proxyDestination: _reverseProxyMap[GetMatchingReverseProxyWildcardPath(context)], useSSL: _useSSLMap[GetMatchingReverseProxyWildcardPath(context)]);
                                }
                                else if (_reverseProxyMap.ContainsKey(context.Request.Url.AbsolutePath))
                                {
                                    response = await DefaultReverseProxyRequestHandler(request, context.Request.Url.Authority,
                                        _reverseProxyMap[context.Request.Url.AbsolutePath], _useSSLMap[context.Request.Url.AbsolutePath]);
                                }
                                else if (resource.RemoteAssetPath.Authority.Contains(".mirilor") && context.Request.Url.AbsoluteUri.Contains("/rgs/game"))
                                {
                                    // With no proxy match, a remote asset host whose authority
                                    // contains ".mirilor" has its "/rgs/game" calls forwarded to
                                    // that host, with SSL on by default.
                                    response = await DefaultReverseProxyRequestHandler(request, localhostPrefix: _webserverURI.Authority,
                                    proxyDestination: resource.RemoteAssetPath.Authority);
                                }
                                else
                                {
                                    // Everything else goes to the local package with remote
                                    // fallbacks; a null result means nothing could be served.
                                    response = await DefaultRequestHandler(request, resourceRespondable, resource);

                                }

                                foreach (Func<PokerRequest, PokerResponse, Uri, Task<PokerResponse>>
                                    responseHandler in _responseHandlers)
                                {
                                    PokerLocalLaunchLogger.log($"[Poker {AssetType}] Custom Response Handler Invoked");
                                    // Also receives the package's RemoteAssetPath; returning null
                                    // makes the request end as the 404 below.
                                    response = await responseHandler.Invoke(request, response,
                                        resource.RemoteAssetPath);
                                }

                                // A 302 goes to Redirect, which takes its target from the
                                // "Location" header the response carries. Any other non-200
                                // status, such as a proxied 500, is copied. A 200 or a null
                                // response is set to 200 here.
                                if (response != null && response.StatusCode == HttpStatusCode.Found)
                                {
                                    context.Response.Redirect(response.Headers[HttpResponseHeader.Location.ToString()]);
                                }
                                else if (response != null && response.StatusCode != HttpStatusCode.OK)
                                {
                                    context.Response.StatusCode = (int)response.StatusCode;

                                }
                                else
                                {
                                    context.Response.StatusCode = 200;
                                }

                                // A null response, from a failed lookup or a handler, overrides
                                // the status chosen above with 404 and a short text body.
                                if (response == null)
                                {
                                    responseBuffer = Encoding.UTF8.GetBytes("Error");
                                    context.Response.StatusCode = 404;
                                }
                                else
                                {
                                    // The header dictionary is copied entry by entry; built-in
                                    // local and remote responses carry only the CORS header,
                                    // proxied ones carry the upstream headers.
                                    responseBuffer = response.Content;

                                    foreach (var header in response.Headers)
                                    {
                                        // The body is sent whole with its length, so a proxied chunked encoding is not passed on.
                                        if (header.Key == "Transfer-Encoding") continue;
                                        // DefaultReverseProxyRequestHandler joins multiple
                                        // Set-Cookie values with newline characters, which is why
                                        // the split below uses that character.
                                        if (header.Key == "Set-Cookie")
                                        {
                                            // Cookies cannot share a header, so each goes on its own Set-Cookie line.
                                            foreach (var cookie in header.Value.Split('\n'))
                                                context.Response.AppendHeader(header.Key, cookie);
                                            continue;
                                        }
                                        context.Response.AddHeader(header.Key, header.Value);
                                    }

                                    // An empty media type leaves ContentType unset rather than
                                    // sending a blank header.
                                    if (!string.IsNullOrWhiteSpace(response.MediaType))
                                        context.Response.ContentType = response.MediaType;
                                }

                                // Length is set before the write so the body goes out with a
                                // Content-Length instead of chunked.
                                context.Response.ContentLength64 = responseBuffer.Length;
                                context.Response.OutputStream.Write(responseBuffer, 0, responseBuffer.Length);
                            }
                            catch (Exception e)
                            {
                                PokerLocalLaunchLogger.logException($"[Poker {AssetType}] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (Start) " + e.Message, exception: e);
                            }
                            finally
                            {
                                // Closing in finally sends the reply even after a failure, so the
                                // client's request still ends.
                                context.Response.Close();
                            }
                        }, _httpListener.GetContext());
                    }
                }
                catch (Exception e)
                {
                    // Reached when GetContext throws, including when the listener stops; the loop
                    // does not restart on its own.
                    PokerLocalLaunchLogger.logException($"[Poker {AssetType}] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (Start) " + e.Message, exception: e);
                }
            });
        }

        /// <summary>
        /// Stops the listener from listening to requests for new assets
        /// </summary>
        public void Stop()
        {
            // The listener is stopped, not closed, so a later Start can listen again on the same
            // prefix; logs are reset as well.
            if (_httpListener != null)
            {
                _httpListener.Stop();
                PokerLocalLaunchLogger.resetLogs();
            }
        }

        /// <summary>
        /// Checks only the URL path by case-insensitive suffix, ignoring the query. Example:
        /// "/game/Index.HTML" ends with ".html" and throws, while "/game/" ends with "/" and only
        /// logs a warning under the configuration's lists.
        /// </summary>
        private void AppleComplianceCheck(Uri requestUri)
        {
            string path = requestUri.AbsolutePath;
            foreach (var requestBlacklistItem in _requestBlackList)
            {
                if (path.EndsWith(requestBlacklistItem, StringComparison.OrdinalIgnoreCase))
                {
                    throw new PokerAppleComplianceException(
                        $"[Poker {AssetType}] ERROR: ATTEMPTED TO FETCH NON-COMPLIANT FILE ({path})");
                }
            }

            foreach (var requestWarningListItem in _requestWarningList)
            {
                if (path.EndsWith(requestWarningListItem, StringComparison.OrdinalIgnoreCase))
                {
                    PokerLocalLaunchLogger.LogError(
                        $"[Poker {AssetType}] WARNING: FETCHING POTENTIALLY NON-APPLE-COMPLIANT FILE ({path}). VERIFY THAT THIS REQUEST RETURNED JSON AND NOT AND INDEX FILE  (HTML, JS OR CSS).");
                }
            }
        }

        /// <summary>
        /// Fetches local files from the given app, returning needed headers and content.
        /// If not found locally, fetches remotely if possible
        /// </summary>
        /// <param name="incomingRequest">The request to fetch</param>
        /// <param name="resource">The local asset package to fetch from</param>
        /// <returns></returns>
        protected virtual async Task<PokerResponse> DefaultRequestHandler(PokerRequest incomingRequest, IRespondable resourceRespondable, ILocalResource resource)
        {
            // Every response from this method carries only this CORS header, allowing any origin
            // to read it.
            var headers = new Dictionary<string, string>() { { "Access-Control-Allow-Origin", "*" } };
            // Segment fixes apply to the local lookup and the remote fallback, but not to the
            // media-assets request, which is built from the unfixed Url.
            var originalRequestUri = new Uri(ReplaceIncorrectPathSegments(incomingRequest, incomingRequest.Url.ToString()));
            Uri requestUri;

            HttpResponseMessage responseMessage;

            // First choice is the local package; its media type is looked up from the request's
            // own Url, and an unknown type leaves MediaType null.
            if (resourceRespondable.TryGetResponse(originalRequestUri, resource, out responseMessage))
            {
                PokerLocalLaunchLogger.log($"[Poker {AssetType}] SUCCESS: LOADING FROM LOCALHOST ({originalRequestUri})");
                PokerResponse response;
                var content = await responseMessage.Content.ReadAsByteArrayAsync();
                if (_mediaTypeDataStore.TryGetMediaType(incomingRequest.Url, out string contentType))
                {
                    response = new PokerResponse(content, contentType, headers);
                }
                else
                {
                    response = new PokerResponse(content, null, headers);
                }

                // Disposed once its bytes are copied into the PokerResponse.
                responseMessage.Dispose();
                return response;
            }
            else
            {
                PokerLocalLaunchLogger.log($"[Poker {AssetType}] FAILURE: LOADING FROM LOCALHOST ({originalRequestUri})");
                try
                {
                    HttpRequestMessage mediaAssetsRequest;
                    // The request's body can be read once only; both remote requests send this copy.
                    var body = ReadBody(incomingRequest);
                    // The media-assets server is tried first. With no media type known for the
                    // URL, the request body is labelled "application/json", and that same type is
                    // reported on the response.
                    if (resource.MediaAssetsPath != null)
                    {
                        if (!_mediaTypeDataStore.TryGetMediaType(incomingRequest.Url, out string incomingMediaType))
                        {
                            incomingMediaType = "application/json";
                        }

                        // GetRgsUri moves the local path under the media assets base and keeps the
                        // query.
                        requestUri = GetRgsUri(incomingRequest.Url, resource.MediaAssetsPath);
                        mediaAssetsRequest = new HttpRequestMessage()
                        {
                            Method = new HttpMethod(incomingRequest.HttpMethod),
                            RequestUri = requestUri,
                            Content = new StringContent(body, Encoding.UTF8, incomingMediaType)
                        };
                        // Headers are copied with Host set to the media assets host.
                        SynchronizeHeaders(incomingRequest, mediaAssetsRequest, resource.MediaAssetsPath);
                        try
                        {
                            AppleComplianceCheck(mediaAssetsRequest.RequestUri);
                            // ResponseHeadersRead returns once headers arrive; the body is read
                            // below only after EnsureSuccessStatusCode passes, so a non-2xx status
                            // throws HttpRequestException and falls through to the remote server.
                            responseMessage = await _httpClient.SendAsync(mediaAssetsRequest, HttpCompletionOption.ResponseHeadersRead)
                            .ConfigureAwait(false);
                            responseMessage.EnsureSuccessStatusCode();
                            PokerLocalLaunchLogger.log($"[Poker {AssetType}] SUCCESS: LOADING FROM MEDIA ASSETS REMOTE ({mediaAssetsRequest.RequestUri})");
                            return new PokerResponse(await responseMessage.Content.ReadAsByteArrayAsync(), incomingMediaType, headers);
                        }
                        catch (HttpRequestException hre)
                        {
                            // Failures are logged and not rethrown, so control moves on to the
                            // remote asset server.
                            if (hre.IsAppleComplianceException())
                            {
                                PokerLocalLaunchLogger.logException(hre);
                            }
                            else
                            {
                                PokerLocalLaunchLogger.LogError($"[Poker {AssetType}] FAILURE: LOADING FROM MEDIA ASSETS REMOTE ({mediaAssetsRequest.RequestUri}) -> {hre.Message}");
                            }
                        }
                        finally
                        {
                            // Disposing the request also disposes its StringContent.
                            mediaAssetsRequest.Dispose();
                        }
                    }
                    else
                    {
                        PokerLocalLaunchLogger.LogError($"[Poker {AssetType}] FAILURE: NO MEDIA ASSETS REMOTE URL FOUND");
                    }
                    // The second remote choice is built from the segment-fixed URL; its response
                    // has no media type, so Start leaves ContentType unset for it.
                    if (resource.RemoteAssetPath != null)
                    {
                        requestUri = GetRgsUri(originalRequestUri, resource.RemoteAssetPath);
                        mediaAssetsRequest = new HttpRequestMessage()
                        {
                            Method = new HttpMethod(incomingRequest.HttpMethod),
                            RequestUri = requestUri,
                            Content = new StringContent(body, Encoding.UTF8, "application/json")
                        };
                        SynchronizeHeaders(incomingRequest, mediaAssetsRequest, resource.RemoteAssetPath);
                        try
                        {
                            AppleComplianceCheck(mediaAssetsRequest.RequestUri);
                            responseMessage = await _httpClient.SendAsync(mediaAssetsRequest,
                                    HttpCompletionOption.ResponseHeadersRead)
                                .ConfigureAwait(false);
                            responseMessage.EnsureSuccessStatusCode();
                            PokerLocalLaunchLogger.log($"[Poker {AssetType}] SUCCESS: LOADING FROM REMOTE ({mediaAssetsRequest.RequestUri})");
                            return new PokerResponse(await responseMessage.Content.ReadAsByteArrayAsync(), null, headers);
                        }
                        catch (HttpRequestException hre)
                        {
                            if (hre.IsAppleComplianceException())
                            {
                                PokerLocalLaunchLogger.logException(hre);
                            }
                            else
                            {
                                PokerLocalLaunchLogger.LogError($"[Poker {AssetType}] ERROR: LOADING FROM REMOTE ({mediaAssetsRequest.RequestUri}) -> {hre.Message}");
                            }

                            // After a remote failure the local package is asked again with the
                            // same URL; if that still fails the method returns null.
                            HttpResponseMessage responseMessageLocal;
                            if (resourceRespondable.TryGetResponse(originalRequestUri, resource, out responseMessageLocal))
                            {
                                PokerResponse response;
                                var content = await responseMessageLocal.Content.ReadAsByteArrayAsync();
                                if (_mediaTypeDataStore.TryGetMediaType(incomingRequest.Url, out string contentType))
                                {
                                    response = new PokerResponse(content, contentType, headers);
                                }
                                else
                                {
                                    response = new PokerResponse(content, null, headers);
                                }

                                responseMessageLocal.Dispose();


                                return response;
                            }

                            return null;
                        }
                        finally
                        {
                            mediaAssetsRequest.Dispose();
                        }
                    }
                    else
                    {
                        PokerLocalLaunchLogger.log($"[Poker {AssetType}] FAILURE: NO REMOTE URL FOUND");
                    }
                }
                catch (Exception exc)
                {
                    // Any other exception, including ones from request building or header reads,
                    // ends the attempt with null instead of reaching Start's catch.
                    PokerLocalLaunchLogger.logException($"[Poker {AssetType}] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (DefaultRequestHandler) " + exc.Message, exception: exc);
                    return null;
                }
            }

            // Reached only when the local lookup fails and RemoteAssetPath is null, after any
            // media-assets attempt has failed.
            return null;
        }

        private bool MatchesWildcardReverseProxy(HttpListenerContext context)
        {
            return !string.IsNullOrEmpty(GetMatchingReverseProxyWildcardPath(context));
        }

        private string GetMatchingReverseProxyWildcardPath(HttpListenerContext context)
        {
            return _reverseProxyWildcards.FirstOrDefault(path =>
                context.Request.Url.AbsoluteUri.Contains(path));
        }

        private bool MatchesWildcardRedirect(HttpListenerContext context)
        {
            return !string.IsNullOrEmpty(GetMatchingRedirectPath(context));
        }

        /// <summary>
        /// Same substring rule as the proxy wildcards, applied to the redirect list.
        /// </summary>
        private string GetMatchingRedirectPath(HttpListenerContext context)
        {
            return _redirectWildcards.FirstOrDefault(path => context.Request.Url.AbsoluteUri.Contains(path));
        }

        /// <summary>
        /// True when any registered key appears in the full request URL; it uses the request's
        /// current Url, so a redirected request is checked after its rewrite.
        /// </summary>
        private bool IsIncorrectPath(PokerRequest request)
        {
            return _incorrectPathMap.Keys.Any(path => request.Url.AbsoluteUri.Contains(path));
        }

        /// <summary>
        /// Takes the first matching entry in dictionary enumeration order; if several keys match,
        /// only that one's replacement is used.
        /// </summary>
        private KeyValuePair<string, string> GetIncorrectPathReplacement(PokerRequest request)
        {
            return _incorrectPathMap.FirstOrDefault(path => request.Url.AbsoluteUri.Contains(path.Key)).Value;
        }

        /// <summary>
        /// Tests the request's Url but edits the url string passed in, which in the proxy path has
        /// already had its authority replaced. String.Replace changes every occurrence of the
        /// incorrect segment in that string, not just the one in the path.
        /// </summary>
        private string ReplaceIncorrectPathSegments(PokerRequest incomingRequest, string url)
        {
            if (IsIncorrectPath(incomingRequest))
            {
                KeyValuePair<string, string> incorrectPathReplacement = GetIncorrectPathReplacement(incomingRequest);
                return url.Replace(incorrectPathReplacement.Key, incorrectPathReplacement.Value);
            }

            return url;
        }

        private PokerRequest DefaultRedirectRequestHandler(PokerRequest incomingRequest, string redirectDestination, bool useSSL = false)
        {
            Uri requestUri = incomingRequest.Url;
            UriBuilder builder = new UriBuilder
            {
                Scheme = useSSL ? Uri.UriSchemeHttps : requestUri.Scheme,
                Host = requestUri.Host,
                Port = requestUri.Port,
                Path = redirectDestination,
                Query = requestUri.Query
            };

            incomingRequest.Url = builder.Uri;
            return incomingRequest;
        }

        private async Task<PokerResponse> DefaultReverseProxyRequestHandler(PokerRequest incomingRequest,
            string localhostPrefix, string proxyDestination, bool useSSL = true)
        {
            var requestUri = incomingRequest.Url.AbsoluteUri.Replace(localhostPrefix, proxyDestination);
            if (useSSL)
                requestUri = requestUri.Replace("http", "https");
            requestUri = ReplaceIncorrectPathSegments(incomingRequest, requestUri);
            HttpRequestMessage forwardedRequest;
            try
            {
                var incomingContentType = incomingRequest.ContentType;

                // StringContent takes a bare media type, so parameters are cut off:
                // "application/json; charset=utf-8" becomes "application/json".
                if (incomingContentType != null && incomingContentType.Contains(";"))
                {
                    incomingContentType =
                        incomingRequest.ContentType.Substring(0, incomingRequest.ContentType.IndexOf(';'));
                }

                forwardedRequest = new HttpRequestMessage()
                {
                    Method = new HttpMethod(incomingRequest.HttpMethod),
                    RequestUri = new Uri(requestUri),
                    Content = new StringContent(ReadBody(incomingRequest), Encoding.UTF8, incomingContentType),
                };
            }
            catch (Exception e)
            {
                // If building fails, a request without a content type is made for the log line
                // only; it is not sent and the caller receives null.
                forwardedRequest = new HttpRequestMessage()
                {
                    Method = new HttpMethod(incomingRequest.HttpMethod),
                    RequestUri = new Uri(requestUri),
                    Content = new StringContent(ReadBody(incomingRequest), Encoding.UTF8, (string)null),
                };

                PokerLocalLaunchLogger.LogError(
                    $"[Poker {AssetType}] ERROR: REQUEST STILL CREATED WITHOUT CONTENT TYPE ({forwardedRequest.RequestUri}) -> {e.Message}");
                return null;
            }

            // Cookie keeps all its values, Origin is dropped, Host is set to the destination, and
            // any other header sends only its first value. Content headers are refused by
            // TryAddWithoutValidation here and reach the upstream only through the StringContent's
            // type.
            foreach (string headerKey in incomingRequest.Headers.AllKeys)
            {
                var headerValues = incomingRequest.Headers.GetValues(headerKey);
                if (headerValues != null && headerValues.Length >= 1)
                {
                    if (headerKey == "Cookie")
                    {
                        forwardedRequest.Headers.TryAddWithoutValidation(headerKey, headerValues);
                        continue;
                    }

                    var headerValue = headerValues[0];
                    if (!(headerKey == "Origin"))
                    {
                        if (headerKey == "Host")
                        {
                            headerValue = proxyDestination;
                        }

                        forwardedRequest.Headers.TryAddWithoutValidation(headerKey, headerValue);
                    }
                }
            }

            HttpResponseMessage responseMessage;
            try
            {
                // The compliance check throws before sending; that exception and any network
                // failure fall to the catch below and give null.
                AppleComplianceCheck(forwardedRequest.RequestUri);
                responseMessage = await _httpClient.SendAsync(forwardedRequest, HttpCompletionOption.ResponseHeadersRead)
                    .ConfigureAwait(false);
                // The body is read before the status check so error pages are forwarded too; a
                // failed status is only logged.
                var content = await responseMessage.Content.ReadAsByteArrayAsync();
                try
                {
                    responseMessage.EnsureSuccessStatusCode();
                    PokerLocalLaunchLogger.log($"[Poker {AssetType}] SUCCESS: {forwardedRequest.RequestUri}");
                }
                catch (HttpRequestException hre)
                {
                    PokerLocalLaunchLogger.LogError(
                        $"[Poker {AssetType}] ERROR: ({forwardedRequest.RequestUri}) -> {hre.Message}");
                }

                // Only response headers are copied, not content headers such as Content-Type,
                // which travels as the media type instead. Multiple values are joined with "; ",
                // except Set-Cookie, which is joined by newlines for Start to split.
                var responseHeaders = new Dictionary<string, string>();
                foreach (var header in responseMessage.Headers)
                {
                    var headerValues = "";
                    foreach (var hv in header.Value)
                    {
                        headerValues = headerValues == "" ? hv : headerValues + (header.Key == "Set-Cookie" ? "\n" : "; ") + hv;
                    }

                    responseHeaders.Add(header.Key, headerValues);
                }

                responseMessage.Headers.TryAddWithoutValidation("Host", proxyDestination);
                // Adds the destination as a Host entry on the response headers Start sends back.
                responseHeaders.Add("Host", proxyDestination);
                var mimeType = responseMessage.Content.Headers?.ContentType?.MediaType;
                return new PokerResponse(content, mimeType, responseHeaders, responseMessage.StatusCode);
            }
            catch (global::System.Exception exc)
            {
                PokerLocalLaunchLogger.logException($"[Poker {AssetType}] ERROR: UNHANDLED RESOURCE MANAGER EXCEPTION: (DefaultReverseProxyRequestHandler) " + exc.Message, exception: exc);
                return null;
            }
            finally
            {
                forwardedRequest.Dispose();
            }
        }

        #region helpers

        public static Uri GetRgsUri(Uri uri, Uri targetUri)
        {
            string path = "";
            if (targetUri.LocalPath != "/")
            {
                path = uri.LocalPath.Replace(targetUri.LocalPath, "");
            }
            else if (uri.LocalPath.Length > 0)
            {
                path = uri.LocalPath.Substring(1); // remove first '/'
            }

            var ub = new UriBuilder(new Uri($"{targetUri}{path}"))
            {
                Query = uri.Query
            };
            return ub.Uri;
        }

        /// <summary>
        /// Copies the first value of each header; Host becomes the target's host name without its
        /// port. Unlike the proxy handler it keeps Origin and sends only the first Cookie value.
        /// </summary>
        public static void SynchronizeHeaders(PokerRequest fromRequest, HttpRequestMessage toRequest, Uri targetUri)
        {
            foreach (var key in fromRequest.Headers.AllKeys)
            {
                var valSet = fromRequest.Headers.GetValues(key);

                if (valSet.Length >= 1)
                {
                    string val = valSet[0];
                    if (key == "Host")
                    {
                        val = targetUri.Host;
                    }
                    toRequest.Headers.TryAddWithoutValidation(key, val);
                }
            }
        }

        /// <summary>
        /// Decodes with the request's declared content encoding and closes the input stream
        /// afterwards, so the body can be read only once per request; a request without a body
        /// gives an empty string.
        /// </summary>
        public static string ReadBody(PokerRequest request)
        {
            if (!request.HasEntityBody)
                return string.Empty;
            System.IO.Stream body = request.InputStream;
            Encoding encoding = request.ContentEncoding;
            var reader = new System.IO.StreamReader(body, encoding);
            var contents = reader.ReadToEnd();

            body.Close();
            reader.Close();
            reader.Dispose();
            body.Dispose();

            return contents;
        }

        #endregion

        /// <summary>
        /// Closes the listener and disposes the HttpClient, so neither Start nor any remote fetch
        /// can be used afterwards.
        /// </summary>
        public void Dispose()
        {
            _httpListener.Stop();
            _httpListener.Close();
            _httpClient.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
