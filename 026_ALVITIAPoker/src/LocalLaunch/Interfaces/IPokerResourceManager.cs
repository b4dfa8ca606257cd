/*
 * Contract for one asset type's local web server: start it to get its URI, stop it, and ask
 * whether it is running.
 */
using System;

namespace ALVITIA.Poker.LocalLaunch.Interfaces
{
    public interface IPokerResourceManager
    {
        void StopLocalWebServer();

        Uri StartLocalWebServer();

        void SetupForActiveSiteExperience();

        bool LocalWebServerIsRunning { get; }

        PokerAssetType AssetType { get; }

        event EventHandler CookiesReceived;
    }
}
