/*
 * Contract for serving poker assets from local storage: prepare the local files, try a local
 * launch per asset type and dismantle it, and copy cookies between native storage and localhost,
 * with a CookiesReceived event.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Poker.LocalLaunch.Interfaces
{
    public interface IPokerLocalLaunchManager
    {
        event EventHandler CookiesReceived;

        /// <summary>
        /// Prepares the local poker files.
        /// </summary>
        Task<bool> PrepareLocalPokerFiles();

        string GetPokerLocalStorageLocation();

        Uri TryLocalLaunch(PokerAssetType assetType);

        void Dismantle(PokerAssetType assetType);

        bool Launched(PokerAssetType assetType);

        void CancelAssetMounting();

        Task CopyNativeCookiesToLocalhost();

        Task ClearLocalhostCookies();

        void SetupForActiveSiteExperience(PokerAssetType assetType);
    }
}
