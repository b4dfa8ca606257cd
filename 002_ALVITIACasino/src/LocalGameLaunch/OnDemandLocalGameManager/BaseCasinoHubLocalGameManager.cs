/*
 * Shared launch handling for one family of providers: it rewrites a launch URI so it points at the
 * local asset server, and builds the ODRGame that the base class hands to the request listener.
 * GetLocalLaunchUriAsync must run before GetGame, because it fills baseLaunchUri with a brand web
 * address built from configuration.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using static ALVITIA.Casino.LocalGameLaunch.GameWebServer.RequestListener;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class BaseCasinoHubLocalGameManager : OnDemandLocalGameManager, ILocalGameManager
    {
        public BaseCasinoHubLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
        {
            // The base class appends this to the media assets path and to the embedded and on-disk
            // content locations.
            _contentPath = "/server";
        }

        private Uri baseLaunchUri;
        /// <summary>
        /// With the port switch feature on, the port and any localhost:8080 text in the query both
        /// move to the local server's port. Otherwise host, port and path are kept, and the query
        /// is re-encoded after parsing.
        /// </summary>
        public override Task<Uri> GetLocalLaunchUriAsync(string environment, Uri launchUri)
        {
            var queryString = HttpUtility.ParseQueryString(FeatureManager.IsCasinoODRPortSwitchEnabled() ? launchUri.Query.Replace("localhost:8080", "localhost:" + _localAssetServer.Port) : launchUri.Query);

            var builder = new UriBuilder
            {
                Scheme = launchUri.Scheme,
                Host = "www." + BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainWithTLD) + ".com",
            };
            baseLaunchUri = builder.Uri;
            var uri = new UriBuilder
            {
                Scheme = launchUri.Scheme,
                Host = launchUri.Host,
                Port = FeatureManager.IsCasinoODRPortSwitchEnabled() ? _localAssetServer.Port : launchUri.Port,
                Path = launchUri.AbsolutePath,
                Query = queryString.ToString()
            };

            // Update launch Uri to the local Asset Server
            return Task.FromResult(uri.Uri);

        }

        /// <summary>
        /// For two specific provider values, every occurrence of the game id in the path becomes
        /// All, so /media/123/server with id 123 gives /media/All/server. Other providers keep the
        /// path.
        /// </summary>
        protected virtual Uri RebuildMediaAssetsUri(Uri _mediaAssetsUri, string provider, string providerGameId)
        {
            if (_mediaAssetsUri == null) return null;

            var builder = new UriBuilder
            {
                Scheme = _mediaAssetsUri.Scheme,
                Host = _mediaAssetsUri.Host,
                Port = _mediaAssetsUri.Port,
                Path = provider == "CasinoHub_Ezugi" || provider == "CasinoHub_GoldenRace" ? _mediaAssetsUri.AbsolutePath.Replace(providerGameId, "All") : _mediaAssetsUri.AbsolutePath,
            };
            return builder.Uri;
        }

        public override ODRGame GetGame(string environment, Game SelectedGame, string outputLocation)
        {
            // Returns null only when both URIs are missing. The ODRGame constructor throws if
            // baseLaunchUri alone is null.
            if (baseLaunchUri == null && _mediaAssetsUri == null)
            {
                return null;
            }
            return new ODRGame(SelectedGame.ProviderGameId, SelectedGame.Provider, outputLocation, baseLaunchUri, RebuildMediaAssetsUri(_mediaAssetsUri, SelectedGame.Provider, SelectedGame.ProviderGameId));
        }
    }
}
