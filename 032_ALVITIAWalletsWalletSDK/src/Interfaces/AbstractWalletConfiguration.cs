using System;
using ALVITIA.Wallets.WalletSDK.Models;
using Newtonsoft.Json;

namespace ALVITIA.Wallets.WalletSDK.Interfaces
{
    /// <summary>
    /// The host subclasses this to configure the SDK; members marked REQUIRED must return a value.
    /// </summary>
    public abstract class AbstractWalletConfiguration
    {
        /// <summary>
        /// REQUIRED: Name of the host application
        /// </summary>
        /// <remarks>
        /// This is also used to set the user-agent on network requests.
        /// </remarks>
        public abstract string AppName { get; }

        /// <summary>
        /// REQUIRED: Entry source for the platform of this host application.
        /// </summary>
        public abstract string EntrySource { get; }

        /// <summary>
        /// REQUIRED: The key to use with ALVITIA.Inf.Native.IStorageService when 
        /// storing settings between launches of this host application that
        /// control the REST API to hit.
        /// </summary>
        public abstract string NetworkConfigurationAppStorageSettingKey { get; }

        /// <summary>
        /// REQUIRED: API key for interacting with the Payments API, 
        /// authenticating etc. via header
        /// </summary>
        public abstract string ApiKey { get; }

        /// <summary>
        /// OPTIONAL: Override the standard UI messages and content for the Payments prompt
        /// </summary>
        public virtual QuickDepositCustomMessaging QuickDepositCustomMessaging
        {
            // A new empty instance is returned on each read, so every text keeps its default
            // unless overridden.
            get
            {
                return new QuickDepositCustomMessaging();
            }
        }

        /// <summary>
        /// OPTIONAL: Flow control specified by calling code based on Deeplink subtype
        /// </summary>
        public abstract EventHandler<Uri> OpenWalletSdkDeeplink { get; }

        /// <summary>
        /// OPTIONAL: DeeplinkURIs that can be defined by host to override the ITW defaults
        /// </summary>
        public abstract DeeplinkURIs DeeplinkURIs { get; }
    }
}
