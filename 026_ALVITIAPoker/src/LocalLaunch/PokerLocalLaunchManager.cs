/*
 * Base implementation of IPokerLocalLaunchManager whose operations do nothing: launch checks
 * report false, file preparation resolves to false, TryLocalLaunch gives no URI, and the cookie
 * tasks complete at once. Subclasses can override the virtual members, set
 * PokerLocalStorageLocation, and raise CookiesReceived through HasReceivedCookies.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Poker.LocalLaunch.Interfaces;
using Governance = ALVITIA.Gaming.ProductConfig;

namespace ALVITIA.Poker.LocalLaunch
{
    public class PokerLocalLaunchManager : IPokerLocalLaunchManager
    {
        protected IAppInformation AppInformation;
        public event EventHandler CookiesReceived;
        protected string PokerLocalStorageLocation = "";

        public PokerLocalLaunchManager(IAppInformation appInfo)
        {
            AppInformation = appInfo;
        }

        /// <summary>
        /// Returns an empty string unless a subclass has assigned the location.
        /// </summary>
        public string GetPokerLocalStorageLocation()
        {
            return PokerLocalStorageLocation;
        }

        public virtual bool Launched(PokerAssetType assetType)
        {
            return false;
        }

        public virtual Task<bool> PrepareLocalPokerFiles()
        {
            return Task.FromResult(false);
        }

        public virtual Uri TryLocalLaunch(PokerAssetType assetType)
        {
            return null;
        }

        public virtual void Dismantle(PokerAssetType assetType)
        {
        }

        public virtual void CancelAssetMounting()
        {
        }

        public virtual Task CopyNativeCookiesToLocalhost()
        {
            return Task.CompletedTask;
        }

        public virtual Task ClearLocalhostCookies()
        {
            return Task.CompletedTask;
        }

        public virtual Task UpdatePokerLocalLaunchDisabledCookie()
        {
            return Task.CompletedTask;
        }

        public virtual void SetupForActiveSiteExperience(PokerAssetType assetType)
        {

        }

        /// <summary>
        /// Relays an event from another source as CookiesReceived, keeping the original sender, and
        /// can be subscribed directly as a handler. Nothing happens when no one listens.
        /// </summary>
        protected void HasReceivedCookies(Object sender, EventArgs e)
        {
            this.CookiesReceived?.Invoke(sender, e);
        }
    }
}
