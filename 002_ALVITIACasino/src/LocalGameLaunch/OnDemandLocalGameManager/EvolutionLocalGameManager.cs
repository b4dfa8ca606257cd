/*
 * Launches games of one provider through a local index.html page on the asset server, passing the
 * real launch address as an encoded origin query value. The launch call also sets baseLaunchUri to
 * a brand web address from configuration. GetGame pairs it with a media assets URI whose game id
 * segment is replaced by AllGames.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using static ALVITIA.Casino.LocalGameLaunch.GameWebServer.RequestListener;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Native.Utilities;


namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class EvolutionLocalGameManager : OnDemandLocalGameManager, ILocalGameManager
    {
        protected Uri baseLaunchUri;

        public EvolutionLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
        {
            _contentPath = "/root";
        }

        public override Task<Uri> GetLocalLaunchUriAsync(string environment, Uri launchUri)
        {
            // BaseLaunchUri is website to be opened within some iFrame on website on the browser, to end of day session
            baseLaunchUri = new Uri("http://www." + BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.DomainWithTLD) + ".com/");


            // A Uri with an empty path formats with a trailing slash, so index.html is appended
            // right after the server root.
            var uriString = string.Format("{0}index.html", _localAssetServer);


            var builder = new UriBuilder(uriString)
            {
                Query = "origin=" + HttpUtility.UrlEncode(launchUri.AbsoluteUri)
            };

            // Update launch Uri to the local Asset Server
            return Task.FromResult(builder.Uri);
        }

        /// <summary>
        /// GetLocalLaunchUriAsync must run first, since ODRGame throws on a null baseLaunchUri.
        /// </summary>
        public override ODRGame GetGame(string environment, Game SelectedGame, string outputLocation)
        {
            return new ODRGame(SelectedGame.ProviderGameId, SelectedGame.Provider, outputLocation, baseLaunchUri, RebuildMediaAssetsUri(_mediaAssetsUri, SelectedGame.ProviderGameId));
        }

        /// <summary>
        /// Every occurrence of the game id in the path becomes AllGames, so /media/55/root with id
        /// 55 gives /media/AllGames/root.
        /// </summary>
        protected virtual Uri RebuildMediaAssetsUri(Uri _mediaAssetsUri, string providerGameId)
        {
            if (_mediaAssetsUri == null) return null;

            var builder = new UriBuilder
            {
                Scheme = _mediaAssetsUri.Scheme,
                Host = _mediaAssetsUri.Host,
                Port = _mediaAssetsUri.Port,
                Path = _mediaAssetsUri.AbsolutePath.Replace(providerGameId, "AllGames"),
            };
            return builder.Uri;
        }
    }
}
