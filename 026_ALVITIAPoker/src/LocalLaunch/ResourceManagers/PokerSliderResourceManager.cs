/*
 * Resource manager for the blackjack slider game. It keeps a fixed set of URL fragments for
 * configuration and game endpoints. Its URL replacer rewrites the remote asset path to the local
 * asset server only in responses whose request URL contains one of those fragments. It registers
 * no proxies and does nothing for the site experience.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;

namespace ALVITIA.Poker.LocalLaunch.ResourceManagers
{
    public class PokerSliderResourceManager : PokerResourceManager, IPokerResourceManager
    {
        /// <summary>
        /// Holds the same configuration value as the base class's LocalAssetServer.
        /// </summary>
        private readonly Uri _localAssetServer;
        private readonly ISet<string> _remoteAssets;

        public PokerSliderResourceManager(IPokerRequestListener requestListener, IPokerRequestListenerConfiguration requestListenerConfiguration, string assetLocation = null, string contentPath = null)
            : base(requestListener: requestListener, requestListenerConfiguration: requestListenerConfiguration, assetLocation: assetLocation, contentPath: contentPath)
        {
            _remoteAssets = new HashSet<string>
            {
                "/rgs/game",
                "assets/json/config.json",
                "blackjack_client_config",
                "Dorvitro/json/client_config",
                "Dorvitro/json/keno_client_config"
            };
            _localAssetServer = requestListenerConfiguration.LocalAssetServer;
        }

        public override PokerAssetType AssetType => PokerAssetType.Slider_BlackJack;

        public override void SetupForActiveSiteExperience()
        {
        }

        protected override Task<PokerResponse> DKPokerBaseUrlReplacerResponseHandler(PokerRequest request, PokerResponse pokerResponse, Uri remoteAssetPath)
        {
            // Matching is a substring test on the full request URI, so a fragment such as
            // "blackjack_client_config" matches anywhere in the path or query; no media-type check
            // is made here.
            if (_remoteAssets.Any(asset => request.Url.AbsoluteUri.Contains(asset)))
            {
                // Every occurrence of the remote asset path passed in by the listener is replaced
                // with the local server address.
                var updatedContent = Encoding.Default.GetString(pokerResponse.Content)
                    .Replace(remoteAssetPath.AbsoluteUri, _localAssetServer.AbsoluteUri);
                return Task.FromResult(new PokerResponse(Encoding.Default.GetBytes(updatedContent),
                pokerResponse.MediaType, pokerResponse.Headers, pokerResponse.StatusCode));
            }
            return Task.FromResult(pokerResponse);
        }
    }
}
