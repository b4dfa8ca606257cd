/*
 * Rewrites a provider launch URI so it points at the local asset server and later builds an
 * ODRGame from state kept by that step. GetLocalLaunchUriAsync stores the launch URI's scheme and
 * authority in baseLaunchUri. It keeps the original query and puts the current ODR game version in
 * place of the first "/latest/" path segment. GetGame reads baseLaunchUri, so it returns null
 * until a launch URI has been built, unless the inherited _mediaAssetsUri is already set.
 */
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class DK2LocalGameManager : OnDemandLocalGameManager, ILocalGameManager
    {
        /// <summary>
        /// Only GetLocalLaunchUriAsync sets this, so GetGame sees it only after that call.
        /// </summary>
        private Uri baseLaunchUri;

        public DK2LocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
        {
        }

        public override Task<Uri> GetLocalLaunchUriAsync(string environment, Uri launchUri)
        {
            NameValueCollection queryParams = HttpUtility.ParseQueryString(launchUri.Query);

            baseLaunchUri = new UriBuilder
            {
                Scheme = launchUri.Scheme,
                Host = launchUri.Authority
            }.Uri;

            Uri localAssetServerTemp = _localAssetServer;
            UriBuilder builder = new UriBuilder
            {

                Scheme = localAssetServerTemp.Scheme,
                Host = localAssetServerTemp.Host,
                Port = localAssetServerTemp.Port,
                Path = RebuildlaunchUriPath(launchUri.AbsolutePath),
                Query = queryParams.ToString()
            };

            return Task.FromResult(builder.Uri);
        }

        public override ODRGame GetGame(string environment, Game SelectedGame, string outputLocation)
        {
            // Returns null only when both base URIs are null; either one alone is enough to build
            // the game.
            return baseLaunchUri != null || _mediaAssetsUri != null ? new ODRGame(SelectedGame.ProviderGameId, SelectedGame.Provider, outputLocation, baseLaunchUri, _mediaAssetsUri) : null;
        }

        private string RebuildlaunchUriPath(string launchUriAbsolutePath)
        {
            // With no path or no known version, the path is passed through unchanged.
            if (launchUriAbsolutePath == null || _currentODRGameVersion == null)
            {
                return launchUriAbsolutePath;
            }

            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("/latest/");
            // Only the first match is replaced: "/games/latest/latest/index.html" with version
            // "2.1" gives "/games/2.1/latest/index.html".
            return regex.Replace(launchUriAbsolutePath, "/" + _currentODRGameVersion + "/", 1);
        }
    }
}
