/*
 * Supplies the wallet SDK with app-specific settings. The app name is the brand initials plus
 * "ios" on iOS and "android" on any other platform, the API key is read from the gaming network
 * engine, and deeplinks use the brand's deeplink scheme. Every property is recomputed on each
 * read, so DeeplinkURIs returns a new object every time. Wallet deeplinks are handed to the
 * running App's OnOpenUrl.
 */
using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.Models;

using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
	public class WalletConfiguration : AbstractWalletConfiguration
	{
        public override string AppName => Device.RuntimePlatform == Device.iOS ? BrandConfigUtility.GetApplicationInitials() + "ios" : BrandConfigUtility.GetApplicationInitials() + "android";
        public override string EntrySource => BrandConfigUtility.GetApplicationType();
        public override string ApiKey => App.DependencyLocator.Get<IGamingNetworkEngine>().GetWalletApiKey();
        public override DeeplinkURIs DeeplinkURIs => new DeeplinkURIs
        {
            ContactUsUri = string.Format("{0}://sb/contactus", BrandConfigUtility.GetDeeplinkFormat()),
            DepositWebViewPrefix = string.Format("{0}://", BrandConfigUtility.GetDeeplinkFormat())
        };

        public override EventHandler<Uri> OpenWalletSdkDeeplink => (sender, e) => (Application.Current as App).OnOpenUrl(e);
        public override string NetworkConfigurationAppStorageSettingKey => AppStorageSettingKey.NetworkConfiguration.Key;
    }
}
