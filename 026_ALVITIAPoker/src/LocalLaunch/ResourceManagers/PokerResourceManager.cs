/*
 * Abstract base for the lobby, slider and game client resource managers, each owning one request
 * listener and its configuration. The constructor stores these, takes the local asset server
 * address from the configuration and registers the subclass's URL replacer as a response handler.
 * StartLocalWebServer builds a manifest over an embedded-resource responder and a disk responder,
 * with an unarchiver from embedded resources to disk. It then sets the launch URI through the
 * overridable GetLocalLaunchUri and starts the listener. StopLocalWebServer and
 * LocalWebServerIsRunning pass through to the listener, and CanBypassResponseHandler lets handlers
 * skip responses whose media type needs no rewriting.
 */
using ALVITIA.Poker.Extensions;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Responders;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Poker.Services;

namespace ALVITIA.Poker.LocalLaunch.ResourceManagers
{
    public abstract class PokerResourceManager : IPokerResourceManager
    {
        protected readonly IPokerRequestListener RequestListener;
        protected readonly IPokerRequestListenerConfiguration RequestListenerConfiguration;
        protected readonly Uri LocalAssetServer;
        protected Uri MediaAssetsUri;

        private OnDemandResourceManifest _resourceManifest;
        protected string ContentPath = "";
        protected string AssetLocation = "";

        public abstract PokerAssetType AssetType { get; }

        public PokerResourceManager(IPokerRequestListener requestListener, IPokerRequestListenerConfiguration requestListenerConfiguration, string assetLocation = null, string contentPath = null)
        {
            RequestListener = requestListener ?? throw new ArgumentNullException("requestListener");
            RequestListenerConfiguration = requestListenerConfiguration ?? throw new ArgumentNullException("requestListenerConfiguration");
            LocalAssetServer = RequestListenerConfiguration.LocalAssetServer;
            // Null arguments replace the empty-string defaults with null; the AssetLocation +
            // ContentPath concatenations below then treat null as empty.
            ContentPath = contentPath;
            AssetLocation = assetLocation;

            // The delegate binds to the subclass override, and it is registered before the
            // subclass constructor adds its own proxies and handlers.
            requestListener.AddResponseHandler(DKPokerBaseUrlReplacerResponseHandler);
        }

        public virtual Uri GetLocalLaunchUri(string uri)
        {
            return new Uri(uri);
        }

        public Uri StartLocalWebServer()
        {
            _resourceManifest = new OnDemandResourceManifest(new List<IRespondable>
            {
                new EmbeddedResourceResponder(typeof(OnDemandResourceManifest).Assembly, ContentPath),
                new DiskResourceResponder(AssetType, AssetLocation + ContentPath)
            }, new EmbeddedResourceUnarchiver(typeof(OnDemandResourceManifest).Assembly, ContentPath, AssetLocation + ContentPath));
            // The launch URI starts as the local asset server address and may be remapped by the
            // subclass; the game client, for example, moves it to the lobby port or to the remote
            // poker host.
            _resourceManifest.LaunchUri = GetLocalLaunchUri(LocalAssetServer.AbsoluteUri);
            // Uses the listener's asset type name, and the remote asset path for the fixed name
            // dk-poker-blackjack-slider whatever this manager's type is.
            var pokerLocalResource = new PokerLocalResource(RequestListener.AssetType.ToString(), AssetLocation, AssetType.GetRemoteAssetPath("dk-poker-blackjack-slider"), MediaAssetsUri);
            RequestListener.Start(_resourceManifest, pokerLocalResource);
            return _resourceManifest.LaunchUri;
        }

        public void StopLocalWebServer()
        {
            RequestListener.Stop();
        }

        public bool LocalWebServerIsRunning => RequestListener.IsRunning;

        /// <summary>
        /// Prevent unnecessary poker local launch webserver HttpContent calls to modify requests
        /// </summary>
        protected bool CanBypassResponseHandler(string url, string mediaType)
        {
            // A known media type decides alone: the response is bypassed unless its type contains
            // one of the configured types, so "text/html; charset=utf-8" is processed when
            // "text/html" is configured.
            if (mediaType != null)
            {
                return !RequestListenerConfiguration.RequireResponseHandlerMediaTypes.Any(mediaType.Contains);
            }
            // Without a media type, one is looked up from the URL's form; an unknown type returns
            // false, so the response is processed.
            if (url != null)
            {
                string urlMediaType;
                new MediaTypeDataStore().TryGetMediaType(new Uri(url), out urlMediaType);
                return urlMediaType != null && !RequestListenerConfiguration.RequireResponseHandlerMediaTypes.Any(urlMediaType.Contains);
            }
            // With neither a media type nor a URL, the handler is skipped.
            return true;
        }

        public abstract void SetupForActiveSiteExperience();
        protected abstract Task<PokerResponse> DKPokerBaseUrlReplacerResponseHandler(PokerRequest context, PokerResponse pokerResponse, Uri remoteAssetPath);

        public event EventHandler CookiesReceived;
    }
}
