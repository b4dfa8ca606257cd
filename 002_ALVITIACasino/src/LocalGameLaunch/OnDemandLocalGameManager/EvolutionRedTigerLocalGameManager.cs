/*
 * Sends the launch to a local "core/index.html" page and passes along the original launch URI and
 * a dev or prod flag as query parameters. It sets the inherited baseLaunchUri to the brand's lobby
 * domain rather than to the host of the launch URI. The media assets path puts one shared name in
 * place of the provider game ID, so every game of this provider uses one asset folder.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class EvolutionRedTigerLocalGameManager : EvolutionLocalGameManager, ILocalGameManager
    {
        public EvolutionRedTigerLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
        {
        }

        public override Task<Uri> GetLocalLaunchUriAsync(string environment, Uri launchUri)
        {
            string baseLaunchUrl = "http://www." + BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.lobby) + ".com/";
            baseLaunchUri = new Uri(baseLaunchUrl);

            // The full launch URI, including its own query, is encoded so it fits inside one
            // origin parameter.
            string originQuery = HttpUtility.UrlEncode(launchUri.AbsoluteUri);

            // Only "preprod" and "test" map to "dev"; every other value, including null, gives
            // "prod".
            string envPath = environment == "preprod" || environment == "test" ? "dev" : "prod";

            string cleanQueryString = $"environment={envPath}&origin={originQuery}";

            UriBuilder uriBuilder = new UriBuilder(string.Format("{0}core/index.html", _localAssetServer))
            {
                Query = cleanQueryString ?? ""
            };

            return (Task.FromResult(uriBuilder.Uri));
        }

        protected override Uri RebuildMediaAssetsUri(Uri _mediaAssetsUri, string providerGameId)
        {
            if (_mediaAssetsUri == null)
            {
                return null;
            }

            // string.Replace changes every occurrence and throws if providerGameId is null or
            // empty; "/a/g12/" with "g12" becomes "/a/RedTigerAllGames/".
            return new UriBuilder
            {
                Scheme = _mediaAssetsUri.Scheme,
                Host = _mediaAssetsUri.Host,
                Port = _mediaAssetsUri.Port,
                Path = _mediaAssetsUri.AbsolutePath.Replace(providerGameId, "RedTigerAllGames")
            }.Uri;
        }
    }
}
