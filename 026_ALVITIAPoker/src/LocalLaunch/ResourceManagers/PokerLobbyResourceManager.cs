/*
 * Resource manager for the poker lobby. It gives the lobby's local request listener reverse
 * proxies to the casino, poker, API and sportsbook hosts, plus one redirect and a set of
 * incorrect-path mappings. Its URL replacer rewrites references to those four remote hosts in text
 * responses so the page points back at the local lobby server. It also turns two root-relative
 * event tracker script paths into absolute URLs on the API host. SetupForActiveSiteExperience adds
 * one more redirect for the currently active site experience.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Poker.Extensions;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using ALVITIA.Poker.LocalLaunch.LocalWebServer;
using ALVITIA.Poker.LocalLaunch.LocalWebServer.Interfaces;
using ALVITIA.Poker.LocalLaunch.Services;
using ALVITIA.Poker.Services;
using System;
using System.Text;
using System.Threading.Tasks;

namespace ALVITIA.Poker.LocalLaunch.ResourceManagers
{
    public class PokerLobbyResourceManager : PokerResourceManager, IPokerResourceManager
    {

        public PokerLobbyResourceManager(IPokerRequestListener requestListener, IPokerRequestListenerConfiguration requestListenerConfiguration, string assetLocation = null, string contentPath = null)
            : base(requestListener: requestListener, requestListenerConfiguration: requestListenerConfiguration, assetLocation: assetLocation, contentPath: contentPath)
        {
            // gamelaunch stuff is on casino
            requestListener.AddReverseProxy("/api/v3/gamelaunch", PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().CasinoBase.BaseUri.Authority, useSSL: true);

            // General /api traffic goes to the poker host; the more specific /api/v3/gamelaunch
            // path is registered separately above with the casino host.
            requestListener.AddReverseProxy("/api", PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri.Authority, useSSL: true);
            requestListener.AddReverseProxy("/pages", $"{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}", useSSL: true);
            requestListener.AddReverseProxy("/geolocations", $"{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}", useSSL: true);
            requestListener.AddReverseProxy("/playspans", 
                $"{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}", useSSL: true);
            requestListener.AddReverseProxy("/dashes", 
                $"{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}", useSSL: true);
            requestListener.AddReverseProxy("/events/v1/stream", 
                $"{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}", useSSL: true);
            requestListener.AddReverseProxy("/athos/admin/v1/profiles",
                $"{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}", useSSL: true);

            // This single notification file comes from the sportsbook host and is the only proxy
            // here registered with useSSL false.
            requestListener.AddReverseProxy("/static/pkr-notification-v2.json", PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().SportsbookBase.BaseUri.Authority, useSSL: false);

            requestListener.AddReverseProxy("/site-experience-config/", PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri.Authority, useSSL: true);
            requestListener.AddReverseProxy("/pusher/auth", PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri.Authority, useSSL: true);

            requestListener.AddRedirect("/lobby", string.Empty, useSSL: false);

            // incorrect asset path handling
            requestListener.AddIncorrectPath("/api/v3/gamelaunch", "/tables", string.Empty);
            requestListener.AddIncorrectPath("/assets/site-experience-config", "/tables", string.Empty);
            requestListener.AddIncorrectPath("/seo", "/tables", string.Empty);
            requestListener.AddIncorrectPath("/dashes", "/tables", string.Empty);
            requestListener.AddIncorrectPath("/events/v1/stream", "/tables", string.Empty);
            requestListener.AddIncorrectPath("/geolocations", "/tables", string.Empty);
            requestListener.AddIncorrectPath("/assets/public", "/tables", string.Empty);
        }

        protected override Task<PokerResponse> DKPokerBaseUrlReplacerResponseHandler(PokerRequest request, PokerResponse response, Uri remoteAssetPath)
        {
            if (response?.Content == null
                || CanBypassResponseHandler(request.Url.AbsoluteUri, response.MediaType))
            {
                return Task.FromResult(response);
            }

            var content = Encoding.Default.GetString(response.Content);
            // Each pass only rewrites its own client's host, in the order API, sportsbook, casino,
            // then poker.
            content = CheckAndReplaceDKApi(content, PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api);
            content = CheckAndReplaceDKApi(content, PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().SportsbookBase);
            content = CheckAndReplaceDKApi(content, PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().CasinoBase);
            content = CheckAndReplaceDKApi(content, PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase);
            // The two tracker scripts are only matched as quoted root-relative paths; they become
            // absolute https URLs on the API host, so they are not requested from the local
            // server.
            content = content.Replace("\"/eventstreams/v1/sdk/webeventtracker.js\"", $"\"https://{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}/eventstreams/v1/sdk/webeventtracker.js\"");
            content = content.Replace("\"/eventstreams/v1/sdk/webeventtrackershim.js\"", $"\"https://{PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().Api.BaseUri.Authority}/eventstreams/v1/sdk/webeventtrackershim.js\"");
            // Unlike the client handler, a new response is always built here, even when nothing
            // was replaced.
            return Task.FromResult(new PokerResponse(Encoding.Default.GetBytes(content), response.MediaType, response.Headers, response.StatusCode));
        }

        private string CheckAndReplaceDKApi(string originalConfig, IApiClient client)
        {
            var updatedContent = originalConfig;
            if (updatedContent.Contains($"\"{client.BaseUri.Authority}\""))
            {
                updatedContent = updatedContent.Replace($"\"{client.BaseUri.Authority}\"", $"\"http://localhost:{PokerRequestListenerFactoryService.LobbyPort}\"");
            }
            if (updatedContent.Contains(client.BaseUri.AbsoluteUri))
            {
                updatedContent = updatedContent.Replace($"{client.BaseUri.AbsoluteUri}", "/");
            }
            if (updatedContent.Contains(client.BaseUri.GetLeftPart(UriPartial.Authority)))
            {
                updatedContent = updatedContent.Replace($"{client.BaseUri.GetLeftPart(UriPartial.Authority)}", "");
            }
            // The guard looks for any public- host, but the replacement only touches this client's
            // own public- host.
            if (updatedContent.Contains("https://public-"))
            {
                updatedContent = updatedContent.Replace($"https://public-{client.BaseUri.Authority}",
                    $"http://localhost:{PokerRequestListenerFactoryService.LobbyPort}/");
            }
            if (updatedContent.Contains(client.BaseUri.Authority))
            {
                updatedContent = updatedContent.Replace($"{client.BaseUri.Authority}", "");
            }
            return updatedContent;
        }

        /// <summary>
        /// Adds a redirect for /tables/ followed by the active site experience, with an empty
        /// target and useSSL false, in the same form as the /lobby redirect.
        /// </summary>
        public override void SetupForActiveSiteExperience()
        {
            RequestListener.AddRedirect("/tables/" + PokerSiteExperienceConfigurationService.ActivePokerSiteExperience,
                string.Empty, useSSL: false);
        }

        public override PokerAssetType AssetType => PokerAssetType.Lobby;
    }
}
