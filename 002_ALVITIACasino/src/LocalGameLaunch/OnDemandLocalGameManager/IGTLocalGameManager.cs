/*
 * Rewrites a launch URI so it points at the root of the local asset server. It keeps the original
 * query and adds an env parameter. The launch URI's scheme and authority are saved in
 * baseLaunchUri for GetGame. GetGame reads the game ID from the "softwareid" query parameter of
 * the selected game's URI instead of using ProviderGameId. It returns null when that parameter is
 * missing or when neither baseLaunchUri nor the inherited _mediaAssetsUri is set.
 */
using System;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using ALVITIA.Casino.Models.Games;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class IGTLocalGameManager : OnDemandLocalGameManager, ILocalGameManager
    {
        private Uri baseLaunchUri;

        public IGTLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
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

            // The environment is appended without encoding. An empty original query makes the
            // query start with "&env=".
            string envQuery = "&env=" + environment;

            Uri localAssetServerTemp = _localAssetServer;
            // Path is cleared, so the launch always targets the server root:
            // "?softwareid=200&lang=en" with "prod" gives "/?softwareid=200&lang=en&env=prod".
            UriBuilder builder = new UriBuilder
            {

                Scheme = localAssetServerTemp.Scheme,
                Host = localAssetServerTemp.Host,
                Port = localAssetServerTemp.Port,
                Path = "",
                Query = queryParams.ToString() + envQuery
            };
            return Task.FromResult(builder.Uri);
        }

        public override ODRGame GetGame(string environment, Game SelectedGame, string outputLocation)
        {
            if (!TryGetGameId(SelectedGame.Uri, out string gameId) || (baseLaunchUri == null && _mediaAssetsUri == null))
            {
                return null;
            }

            return new ODRGame(gameId, SelectedGame.Provider, outputLocation, baseLaunchUri, _mediaAssetsUri);
        }

        private bool TryGetGameId(Uri uri, out string gameId)
        {
            gameId = string.Empty;
            NameValueCollection queryParams = HttpUtility.ParseQueryString(uri.Query);
            // GetValues returns null when the key is absent. If the key repeats, only the first
            // value is used.
            string[] values = queryParams.GetValues("softwareid");

            if (values == null)
                return false;

            gameId = values[0];
            return true;
        }
    }
}
