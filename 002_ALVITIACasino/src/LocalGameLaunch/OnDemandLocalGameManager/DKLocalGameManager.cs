/*
 * Points the launch URI at the local asset server and rewrites remote addresses inside selected
 * JSON, config and game responses so the client keeps calling the local server.
 * GetLocalLaunchUriAsync stores the original scheme, host and port as baseLaunchUri. GetGame needs
 * that value or the media assets URI to build the ODRGame, so the launch call must come first. The
 * game id comes from the game query parameter of the selected game's URI.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using static ALVITIA.Casino.LocalGameLaunch.GameWebServer.RequestListener;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Newtonsoft.Json.Linq;


namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    /// <summary>
    /// Game manager that serves ALVITIA games from the local server and rewrites remote addresses
    /// inside their config and game responses.
    /// </summary>
    public class DKLocalGameManager : OnDemandLocalGameManager, ILocalGameManager
    {
        public DKLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
        {
            _requestListener.AddResponseHandler(DKResponseHandler);
        }
        private Uri baseLaunchUri;
        /// <summary>
        /// Only scheme, host and port change. A launch at /play?game=7 keeps /play?game=7 on the
        /// local server.
        /// </summary>
        public override Task<Uri> GetLocalLaunchUriAsync(string environment, Uri launchUri)
        {
            var queryString = HttpUtility.ParseQueryString(launchUri.Query);

            var builder = new UriBuilder
            {
                Scheme = launchUri.Scheme,
                Host = launchUri.Host,
                Port = launchUri.Port
            };
            baseLaunchUri = builder.Uri;

            // Override host name with Local Asset server address or next available port
            var uri = new UriBuilder
            {
                Scheme = _localAssetServer.Scheme,
                Host = _localAssetServer.Host,
                Port = _localAssetServer.Port,
                Path = launchUri.AbsolutePath,
                Query = queryString.ToString()
            };

            // Update launch Uri to the local Asset Server
            return Task.FromResult(uri.Uri);

        }

        public Task<Response> DKResponseHandler(GenericHttpRequest genericHttpRequest, Response response, Uri remoteAssetPath)
        {
            // update gamescript to replace old domain(remoteAssetPath.Authority) one with _localAssetServer
            if (
                 genericHttpRequest.Url.AbsoluteUri.Contains("/rgs/game") ||
                 genericHttpRequest.Url.AbsoluteUri.Contains("assets/json/config.json") ||
                 genericHttpRequest.Url.AbsoluteUri.Contains("blackjack_client_config") ||
                 genericHttpRequest.Url.AbsoluteUri.Contains("Dorvitro/json/client_config") ||
                 genericHttpRequest.Url.AbsoluteUri.Contains("Dorvitro/json/keno_client_config")
               )
            {
                // Every occurrence of the remote asset address is swapped for the local server
                // address, so asset URLs in these payloads resolve locally.
                var responseString = Encoding.Default.GetString(response.Content).Replace(remoteAssetPath.AbsoluteUri, _localAssetServer.AbsoluteUri);

                if (FeatureManager.IsCasinoODRPortSwitchEnabled())
                {
                    // Hard-coded localhost:8080 references also follow the switched port.
                    responseString = responseString.Replace("http://localhost:8080/", "http://localhost:" + _localAssetServer.Port + "/");
                }

                // The content is re-encoded with Encoding.Default, and the media type, headers and
                // status code are carried over.
                return Task.FromResult(new Response(Encoding.Default.GetBytes(responseString), response.MediaType, response.Headers, response.StatusCode));
            }
            return Task.FromResult(response);
        }

        public override ODRGame GetGame(string environment, Game SelectedGame, string outputLocation)
        {
            var uri = SelectedGame.Uri;

            // Without a game parameter the game cannot be identified, and null is returned.
            var hasGameId = TryGetGameId(uri, out string gameid);

            if (!hasGameId || (baseLaunchUri == null && _mediaAssetsUri == null))
            {
                return null;
            }

            return new ODRGame(gameid, SelectedGame.Provider, outputLocation, baseLaunchUri, _mediaAssetsUri);
        }

        private bool TryGetGameId(Uri uri, out string gameId)
        {
            gameId = string.Empty;
            var queryString = System.Web.HttpUtility.ParseQueryString(uri.Query);
            // GetValues returns null when the parameter is absent. If the parameter repeats, the
            // first value wins, so ?game=a&game=b gives a.
            var gameIds = queryString.GetValues("game");

            if (gameIds == null)
            {
                return false;
            }

            gameId = gameIds[0];
            return true;
        }
    }
}
