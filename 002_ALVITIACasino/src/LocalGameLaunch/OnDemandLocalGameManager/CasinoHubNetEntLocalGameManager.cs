/*
 * Registers a response handler that patches one launcher script so device detection is turned off,
 * and passes every other response through unchanged.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;
using static ALVITIA.Casino.LocalGameLaunch.GameWebServer.RequestListener;


namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class CasinoHubNetEntLocalGameManager : BaseCasinoHubLocalGameManager
    {
        public CasinoHubNetEntLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
        {
            _requestListener.AddResponseHandler(CasinoHubResponseHandler);
        }

        /// <summary>
        /// Matches any URL containing launcher.js and swaps that exact assignment for true; if the
        /// text differs in any way, the content is unchanged. The bytes are decoded and re-encoded
        /// with Encoding.Default, and the media type, headers and status are copied.
        /// </summary>
        public Task<Response> CasinoHubResponseHandler(GenericHttpRequest genericHttpRequest, Response response, Uri remoteAssetPath)
        {
            // update contents of launcher , replace gameConfig.config.disableDeviceDetection = __1.is.native(launcherConfig.agent); to gameConfig.config.disableDeviceDetection = true
            if (genericHttpRequest.Url.AbsoluteUri.Contains("launcher.js"))
            {
                var responseString = Encoding.Default.GetString(response.Content)
                    .Replace("gameConfig.config.disableDeviceDetection = __1.is.native(launcherConfig.agent);", "gameConfig.config.disableDeviceDetection = true;");
                return Task.FromResult(new Response(Encoding.Default.GetBytes(responseString), response.MediaType, response.Headers, response.StatusCode));
            }
            return Task.FromResult(response);
        }
    }
}
