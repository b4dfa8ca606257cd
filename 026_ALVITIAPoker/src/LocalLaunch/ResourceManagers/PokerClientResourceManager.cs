/*
 * Resource manager for the poker game client, served by a local web server that proxies API, ivey
 * and event stream paths to remote hosts. Its constructor registers these proxies and a second
 * response handler, after the base constructor has already registered the URL replacer.
 * GetLocalLaunchUri decides whether a launch URI stays local on the lobby port or points at the
 * remote poker base host. The URL replacer rewrites the remote poker base address to the local
 * asset server in text responses, and the second handler fills a placeholder with the
 * environment-specific New Relic script name.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Poker.Extensions;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using ALVITIA.Poker.LocalLaunch.Services;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Poker.LocalLaunch.ResourceManagers
{
    public class PokerClientResourceManager : PokerResourceManager, IPokerResourceManager
    {

        public PokerClientResourceManager(IPokerRequestListener requestListener, IPokerRequestListenerConfiguration requestListenerConfiguration, string assetLocation = null, string contentPath = null)
            : base(requestListener: requestListener, requestListenerConfiguration: requestListenerConfiguration, assetLocation: assetLocation, contentPath: contentPath)
        {
            requestListener.AddReverseProxy("/api", PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri.Authority, useSSL: true);
            requestListener.AddReverseProxy("/ivey", PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri.Authority, useSSL: true);
            // The event stream host is the API authority with "public-" in front, so an authority
            // H becomes public-H.
            requestListener.AddReverseProxy("/events/v1/stream", $"public-{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}", useSSL: true);
            requestListener.AddResponseHandler(DKPokerNewRelicJSInjectorResponseHandler);
        }

        public override Uri GetLocalLaunchUri(string uri)
        {
            var originalUri = new Uri(uri);
            var remoteAssetBase = PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri;
            // A URI is only moved when it is on the local asset server's own port and lobby local
            // loading is enabled; scheme, host, path and query are kept but the port becomes the
            // factory's LobbyPort, 18300 by default.
            if (originalUri.Port == RequestListenerConfiguration.LocalAssetServer.Port && PokerFeatureStatusManager.IsLobbyLocalLoadEnabled)
            {
                return new UriBuilder
                {
                    Scheme = originalUri.Scheme,
                    Host = originalUri.Host,
                    Port = PokerRequestListenerFactoryService.LobbyPort,
                    Path = originalUri.AbsolutePath,
                    Query = originalUri.Query
                }.Uri;
            }
            // Otherwise path and query are kept but scheme and host come from the remote poker
            // base; no port is set, so the scheme's default port applies.
            return new UriBuilder
            {
                Scheme = remoteAssetBase.Scheme,
                Host = remoteAssetBase.Host,
                Path = originalUri.AbsolutePath,
                Query = originalUri.Query
            }.Uri;
        }

        public override void SetupForActiveSiteExperience()
        {
        }

        public override PokerAssetType AssetType => PokerAssetType.Game;

        protected override Task<PokerResponse> DKPokerBaseUrlReplacerResponseHandler(PokerRequest request,
            PokerResponse response, Uri remoteAssetPath)
        {
            // Null content, or a media type that needs no rewriting, passes through unchanged.
            if (response?.Content == null ||
                CanBypassResponseHandler(request.Url.AbsoluteUri, response.MediaType))
            {
                return Task.FromResult(response);
            }

            // Encoding.Default is used both to decode and to re-encode, so the bytes round-trip
            // through the same encoding.
            var content = Encoding.Default.GetString(response.Content);
            if (content.Contains(PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri
                .AbsoluteUri))
            {
                // Every occurrence of the remote poker base absolute URI becomes the local asset
                // server's absolute URI; media type, headers and status code are carried over into
                // the new response.
                var updatedContent = content.Replace(PokerApp.Instance.DependencyLocator
                    .Get<IGamingNetworkEngine>().PokerBase.BaseUri.AbsoluteUri, LocalAssetServer.AbsoluteUri);

                return Task.FromResult(new PokerResponse(Encoding.Default.GetBytes(updatedContent),
                    response.MediaType, response.Headers, response.StatusCode));
            }

            return Task.FromResult(response);
        }

        /// <summary>
        /// Unlike the URL replacer, this handler makes no media-type check, so any response with
        /// content is decoded and searched.
        /// </summary>
        private Task<PokerResponse> DKPokerNewRelicJSInjectorResponseHandler(PokerRequest request, PokerResponse response, Uri remoteAssetPath)
        {
            if (response?.Content == null)
            {
                return Task.FromResult(response);
            }

            var content = Encoding.Default.GetString(response.Content);
            if (content.Contains("#{NEW_RELIC_JS_ASSET_V2}"))
            {
                var gamingNetworkEngine = PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
                // The current environment string is compared with the engine's Prod value: a match
                // gives newrelic-prod.js, anything else gives newrelic-test.js.
                var isProduction = gamingNetworkEngine.CurrentEnvironmentString == gamingNetworkEngine.Prod;
                var newRelicEnv = isProduction ? "prod" : "test";
                var newRelicJSAsset = $"newrelic-{newRelicEnv}.js";
                var updatedContent = content.Replace("#{NEW_RELIC_JS_ASSET_V2}", newRelicJSAsset);
                return Task.FromResult(new PokerResponse(Encoding.Default.GetBytes(updatedContent),
                    response.MediaType, response.Headers, response.StatusCode));
            }
            
            return Task.FromResult(response);
        }
    }
}
