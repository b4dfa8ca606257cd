/*
 * Copies the media assets URI's scheme, host, port and absolute path into a new URI, which drops
 * its query and fragment. The game ID is ignored, so the result does not vary by game.
 */
using System;
using ALVITIA.Casino.LocalGameLaunch.GameWebServer;

namespace ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager
{
    public class EvolutionNetEntLocalGameManager : EvolutionLocalGameManager, ILocalGameManager
    {
        public EvolutionNetEntLocalGameManager(IRequestListener requestListener, IRequestListenerConfiguration requestListenerConfiguration) : base(requestListener, requestListenerConfiguration)
        {
        }


        protected override Uri RebuildMediaAssetsUri(Uri _mediaAssetsUri, string providerGameId)
        {
            // A missing media assets URI yields null.
            if (_mediaAssetsUri == null)
            {
                return null;
            }

            return new UriBuilder
            {
                Scheme = _mediaAssetsUri.Scheme,
                Host = _mediaAssetsUri.Host,
                Port = _mediaAssetsUri.Port,
                Path = _mediaAssetsUri.AbsolutePath
            }.Uri;
        }
    }
}
