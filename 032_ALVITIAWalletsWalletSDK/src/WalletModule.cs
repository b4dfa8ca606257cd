/*
 * Sets up the wallet SDK's service registry and opens the quick deposit flow. The constructor
 * replaces the static DependencyLocator, registers the supplied services and several
 * implementation types, then raises the static DependencyLocatorInitialized event. Other classes
 * read WalletModule.DependencyLocator directly, so they depend on a module having been built, and
 * building another one swaps the registry for all of them. ShowQuickDeposit resolves the quick
 * deposit module, relays its Logout and RefreshCookies events through this instance, and returns
 * the module's PaymentResult.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Api;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Services;

namespace ALVITIA.Wallets.WalletSDK
{
    public class WalletModule : IWalletModule
    {
        public static event EventHandler DependencyLocatorInitialized;
        public static IDependencyLocator DependencyLocator { get; private set; }

        public WalletModule(
            IConfigureBaseWebView configurator,
            AbstractWalletConfiguration config,
            INavigationContext navigationContext,
            IGamingNetworkEngine walletsNetworkEngine,
            IWalletEventTracker xamarinTracker, 
            IAppStorage appStorage,
            IAuthenticationModule authenticationModule,
            IFirebaseInformationRetriever firebaseInformationRetriever,
            IFinancialPlatformSDK financialPlatformSdk,
            IFinancialPlatformSDKTrackingService financialPlatformSdkTrackingService)
        {
            // This is assigned before any registration, so a registry from an earlier WalletModule
            // is discarded rather than added to.
            DependencyLocator = new DependencyLocator();

            DependencyLocator.RegisterSingle(() => config);
            DependencyLocator.RegisterSingle(() => configurator);
            DependencyLocator.RegisterSingle(() => navigationContext);
            DependencyLocator.RegisterSingle(() => walletsNetworkEngine);
            DependencyLocator.RegisterSingle(() => authenticationModule);
            DependencyLocator.RegisterSingle(() => financialPlatformSdk);
            DependencyLocator.RegisterSingle(() => financialPlatformSdkTrackingService);
            DependencyLocator.RegisterSingle<INavigationService, NavigationService>();
            DependencyLocator.RegisterSingle<IPaymentsApiClient, PaymentsApiClient>();
            DependencyLocator.RegisterSingle<IQuickDepositModule, QuickDepositModule>();
            DependencyLocator.RegisterSingle(() => xamarinTracker);
            DependencyLocator.RegisterSingle(() => appStorage);
            // firebaseInformationRetriever is not registered on its own. Code reaches it only
            // through this factory, which is built from the same configurator and config
            // registered above.
            DependencyLocator.RegisterSingle<SecureDepositWebViewFactory>(() => new SecureDepositWebViewFactory(configurator, config, firebaseInformationRetriever));
            DependencyLocator.RegisterSingle<DKWebViewFactory>();

            // Raised with a null EventArgs after all the registrations above, so handlers can
            // already resolve services.
            DependencyLocatorInitialized?.Invoke(this, null);
        }

        public async Task<PaymentResult> ShowQuickDeposit(decimal? requestedDepositAmount = null, bool forceWebView = false, bool displayConfirmation = true)
        {
            var quickDepositModule = DependencyLocator.Get<IQuickDepositModule>();
            // Handlers are detached before being attached, so a singleton returned by the locator
            // keeps a single relay per event across calls.
            quickDepositModule.Logout -= OnModuleLogout;
            quickDepositModule.Logout += OnModuleLogout;
            quickDepositModule.RefreshCookies -= OnModuleRefreshCookies;
            quickDepositModule.RefreshCookies += OnModuleRefreshCookies;

            // The optional arguments pass straight through. Their defaults are no requested
            // amount, no forced web view, and confirmation shown.
            return await quickDepositModule.ShowQuickDeposit(requestedDepositAmount, forceWebView, displayConfirmation);
        }

        private void OnModuleLogout(object s, EventArgs e)
        {
            // Passes on the sender that the quick deposit module supplied instead of putting this
            // instance in its place.
            Logout?.Invoke(s, e);
        }

        private void OnModuleRefreshCookies(object s, EventArgs e)
        {
            RefreshCookies?.Invoke(s, e);
        }

        public event EventHandler Logout;
        public event EventHandler RefreshCookies;
    }
}
