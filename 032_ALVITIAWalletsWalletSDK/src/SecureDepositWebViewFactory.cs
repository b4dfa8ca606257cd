/*
 * Creates secure deposit webviews that share one configurator, wallet configuration and Firebase
 * information retriever, and pairs each one with the network engine passed in on that call.
 */
using ALVITIA.Inf.Native;
using ALVITIA.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Views.QuickDeposit;
using IGamingNetworkEngine = ALVITIA.Gaming.Networking.IGamingNetworkEngine;

namespace ALVITIA.Wallets.WalletSDK
{
    public class SecureDepositWebViewFactory
    {
        private readonly Inf.WebViewIntegration.IConfigureBaseWebView _configurator;

        private readonly AbstractWalletConfiguration _walletConfig;
        private readonly IFirebaseInformationRetriever _firebaseInformationRetriever;

        public SecureDepositWebViewFactory(Inf.WebViewIntegration.IConfigureBaseWebView configurator, AbstractWalletConfiguration walletConfig, IFirebaseInformationRetriever firebaseInformationRetriever)
        {
            _configurator = configurator;
            _walletConfig = walletConfig;
            _firebaseInformationRetriever = firebaseInformationRetriever;
        }

        /// <summary>
        /// Returns a new webview on each call. QuickDepositModule asks for one on every
        /// ShowQuickDeposit run.
        /// </summary>
        public SecureDepositWebView CreateInstance(IGamingNetworkEngine networkEngine)
        {
            return new SecureDepositWebView(_configurator, _walletConfig, networkEngine, _firebaseInformationRetriever);
        }
    }
}
